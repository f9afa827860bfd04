using System;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Common.System
{
	/// <summary>
	/// Holds the handlers of an <see cref="EventHandler{T}"/> event; handlers are added, removed
	/// and raised under a lock so that an event may be used from several threads.
	/// </summary>
	/// <typeparam name="T">The event data.</typeparam>
	public class ThreadSafeEventHelper<T> where T : EventArgs
	{
		#region Member Variables
		private readonly object mLock = new object();
		private EventHandler<T> mHandlers;
		#endregion

		#region Properties
		/// <summary>Name of the operation the event belongs to (written to the trace when a handler fails).</summary>
		public string OperationId { get; set; }

		/// <summary>Component name used for the trace when a handler fails.</summary>
		public string LogComponent { get; set; }
		#endregion

		#region Events
		/// <summary>
		/// The event itself: handlers added here are called by <see cref="Raise"/>.
		/// </summary>
		public event EventHandler<T> EventHandler
		{
			add { this.AddHandler(value); }
			remove { this.RemoveHandler(value); }
		}
		#endregion

		#region Methods
		/// <summary>Adds a handler.</summary>
		public void AddHandler(EventHandler<T> handler)
		{
			lock (this.mLock)
			{
				this.mHandlers += handler;
			}
		}

		/// <summary>Removes a handler.</summary>
		public void RemoveHandler(EventHandler<T> handler)
		{
			lock (this.mLock)
			{
				this.mHandlers -= handler;
			}
		}

		/// <summary>Adds a handler (same as <see cref="AddHandler"/>).</summary>
		public void Add(EventHandler<T> handler)
		{
			this.AddHandler(handler);
		}

		/// <summary>Removes a handler (same as <see cref="RemoveHandler"/>).</summary>
		public void Remove(EventHandler<T> handler)
		{
			this.RemoveHandler(handler);
		}

		/// <summary>
		/// Calls every handler added at the time of the call.
		/// </summary>
		public void Raise(object sender, T e)
		{
			EventHandler<T> handlers;
			lock (this.mLock)
			{
				handlers = this.mHandlers;
			}
			if (handlers == null)
			{
				return;
			}
			try
			{
				handlers(sender, e);
			}
			catch (Exception ex)
			{
				new HPTrace(this.LogComponent).WriteTrace(TraceLevel.Error, this.OperationId + ": event handler failed: " + ex.Message);
				throw;
			}
		}
		#endregion
	}
}
