/*
 * Each test builds its control in a using block so the control is disposed, and checks the values
 * it accepts, what it keeps after a refused value, and how many change events it raises.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using IXVEVO.Mfp.App.ControlPanel.View.Framework;
using IXVEVO.Mfp.Pja.QueueObjects;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
	/// <summary>
	/// Surviving rules of the 005 controls: IP address entry, time entry, page flip of the image preview.
	/// </summary>
	public class ControlRulesTests
	{
		[Fact]
		public void IPAddressTextTakesDottedQuadAndRefusesOctetAbove255()
		{
			using (IPAddressControl160x64 control = new IPAddressControl160x64())
			{
				// A valid dotted quad is kept as it was given.
				control.Text = "192.168.1.20";
				Assert.Equal("192.168.1.20", control.Text);

				// Octet 256 is out of range. The text is refused and the last valid address stays.
				control.Text = "10.0.0.256";
				Assert.Equal("192.168.1.20", control.Text);
			}
		}

		[Fact]
		public void TimeEntryKeepsHourAndMinuteInBounds()
		{
			using (HPTimeEntry entry = new HPTimeEntry())
			{
				int changes = 0;
				entry.TimeChanged += delegate { changes++; };
				entry.Hour = 23;
				entry.Minute = 59;
				Assert.Equal(new DateTime(2000, 1, 1, 23, 59, 0), entry.Time);
				// Each of the two setters raised TimeChanged once. Time puts the hour and minute
				// on a fixed date, 1 January 2000.
				Assert.Equal(2, changes);

				// Hour accepts 0 to 23 and Minute 0 to 59, and anything outside throws
				// ArgumentOutOfRangeException.
				Assert.Throws<ArgumentOutOfRangeException>(() => entry.Hour = 24);
				Assert.Throws<ArgumentOutOfRangeException>(() => entry.Minute = 60);
				Assert.Throws<ArgumentOutOfRangeException>(() => entry.Hour = -1);
				// The failed sets left the time unchanged.
				Assert.Equal(new DateTime(2000, 1, 1, 23, 59, 0), entry.Time);
			}
		}

		[Fact]
		public void FlipControlTurnsPagesAndRefusesIndexOutsideTheDocument()
		{
			List<IThumbnail> pages = new List<IThumbnail>();
			// Six pages, each a distinct bitmap, so the checks with Assert.Same tell which page is
			// shown.
			for (int i = 0; i < 6; i++)
			{
				pages.Add(new Thumbnail(new Bitmap(10 + i, 10)));
			}
			using (ImagePreviewFlipControl control = new ImagePreviewFlipControl())
			{
				control.Images = pages;
				int flips = 0;
				control.ValueChanged += delegate { flips++; };

				// Within the first spread: shown at once, no page turn.
				control.SelectedIndex = 2;
				Assert.Equal(2, control.SelectedIndex);
				// Index 2 shows page 1 on the left and page 2 on the right.
				Assert.Same(pages[1].Image, control.LeftImage);
				Assert.Same(pages[2].Image, control.RightImage);
				Assert.Equal(0, flips);

				// Further on: the page is turned.
				control.SelectedIndex = 5;
				Assert.Equal(5, control.SelectedIndex);
				// Moving to index 5 turns the page and raises ValueChanged once.
				Assert.Equal(1, flips);

				// Outside the document: refused.
				control.SelectedIndex = 7;
				// Zero is refused as well as 7, and neither refused value raises ValueChanged or
				// moves the selection.
				control.SelectedIndex = 0;
				Assert.Equal(5, control.SelectedIndex);
				Assert.Equal(1, flips);
			}
		}

		/// <summary>
		/// A minimal IThumbnail that only hands back the image it was given.
		/// </summary>
		private sealed class Thumbnail : IThumbnail
		{
			public Thumbnail(Image image)
			{
				Image = image;
			}

			public Image Image { get; private set; }
		}
	}
}
