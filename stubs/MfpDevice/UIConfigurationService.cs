// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.Generic;
using OXPd.Common;
using OXPd.Faults;
using OXPd.Service.UIConfiguration;

namespace MfpDevice
{
    /// <summary>
    /// The device's control panel as solutions configure it: the top-level buttons on its home
    /// screen, the home-screen and custom messages, the browser settings, and the one UI
    /// context (a solution's web page shown on the panel) that can be reserved at a time.
    /// </summary>
    public class UIConfigurationService : IUIConfigurationService
    {
        private readonly DeviceSettings settings;
        private readonly List<TopLevelButtonRecord> buttons = new List<TopLevelButtonRecord>();
        private BrowserConfiguration browserConfiguration = new BrowserConfiguration();
        private LocalizedString[] customMessage;
        private HomescreenMessage homescreenMessage;
        private string uiContextId;
        private BrowserTarget uiContextTarget;

        public UIConfigurationService(DeviceSettings settings)
        {
            this.settings = settings;
            browserConfiguration.connectionTimeout = 30;
            browserConfiguration.responseTimeout = 60;
            browserConfiguration.trustedSites = new string[0];
        }

        /// <summary>
        /// The top-level buttons, in the order of their requested positions.
        /// </summary>
        public TopLevelButtonRecord[] Buttons
        {
            get
            {
                lock (buttons)
                {
                    return buttons.ToArray();
                }
            }
        }

        /// <summary>
        /// The web application the reserved UI context shows, null when none is reserved.
        /// </summary>
        public string CurrentPage
        {
            get
            {
                lock (buttons)
                {
                    return uiContextId == null ? null : uiContextTarget.webApplication.uri;
                }
            }
        }

        public HomescreenMessage CurrentHomescreenMessage
        {
            get
            {
                return homescreenMessage;
            }
        }

        /// <summary>
        /// Refuses an id that is not the reserved UI context.
        /// </summary>
        public void CheckUIContext(string contextId)
        {
            lock (buttons)
            {
                if (contextId == null || contextId != uiContextId)
                {
                    throw DeviceFault.Create(FaultSubCode.InvalidUIContextId, "UI context " + contextId + " is not reserved.");
                }
            }
        }

        public BrowserConfiguration GetBrowserConfiguration()
        {
            DeviceCaller.RequireAdmin();
            return browserConfiguration;
        }

        public void SetBrowserConfiguration(BrowserConfiguration browserConfiguration)
        {
            DeviceCaller.RequireAdmin();
            if (browserConfiguration == null)
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "The browser configuration is required.");
            }
            this.browserConfiguration = browserConfiguration;
        }

        public UIProfile GetUIProfile()
        {
            DeviceCaller.RequireAdmin();
            UIProfile profile = new UIProfile();
            profile.buttonIconWidth = settings.ButtonIconSize;
            profile.buttonIconHeight = settings.ButtonIconSize;
            profile.isColor = settings.IsColor;
            profile.lookAndFeel = settings.LookAndFeel;
            return profile;
        }

        /// <summary>
        /// Adds a button to the home screen; a record with the id of a registered button replaces it.
        /// </summary>
        public void RegisterTopLevelButton(TopLevelButtonRecord topLevelButtonRecord)
        {
            DeviceCaller.RequireAdmin();
            if (topLevelButtonRecord == null || string.IsNullOrEmpty(topLevelButtonRecord.id) ||
                topLevelButtonRecord.title == null || topLevelButtonRecord.browserTarget == null)
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "A top-level button needs an id, a title and a browser target.");
            }
            lock (buttons)
            {
                buttons.RemoveAll(button => button.id == topLevelButtonRecord.id);
                int index = buttons.FindIndex(button => button.requestedPosition > topLevelButtonRecord.requestedPosition);
                buttons.Insert(index < 0 ? buttons.Count : index, topLevelButtonRecord);
            }
        }

        public void UnregisterTopLevelButton(string buttonId)
        {
            DeviceCaller.RequireAdmin();
            lock (buttons)
            {
                buttons.Remove(Find(buttonId));
            }
        }

        public GetTopLevelButtonRecordsResponse GetTopLevelButtonRecords(GetTopLevelButtonRecordsRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new GetTopLevelButtonRecordsResponse(Buttons);
        }

        public TopLevelButtonRecord GetTopLevelButtonRecord(string buttonId)
        {
            DeviceCaller.RequireAdmin();
            lock (buttons)
            {
                return Find(buttonId);
            }
        }

        /// <summary>
        /// Shows the target's web application on the panel; only one context at a time.
        /// </summary>
        public string ReserveUIContext(BrowserTarget browserTarget)
        {
            DeviceCaller.RequireAdmin();
            if (browserTarget == null || browserTarget.webApplication == null || string.IsNullOrEmpty(browserTarget.webApplication.uri))
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "The browser target needs a web application uri.");
            }
            lock (buttons)
            {
                if (uiContextId != null)
                {
                    throw DeviceFault.Create(FaultSubCode.Concurrency, "The control panel is in use by UI context " + uiContextId + ".");
                }
                uiContextId = Guid.NewGuid().ToString();
                uiContextTarget = browserTarget;
                return uiContextId;
            }
        }

        public void ReleaseUIContext(string uiContextId)
        {
            DeviceCaller.RequireAdmin();
            EndUserSession(uiContextId);
        }

        /// <summary>
        /// Ends the session of the reserved UI context and frees the panel.
        /// </summary>
        public void EndUserSession(string uiContextId)
        {
            lock (buttons)
            {
                CheckUIContext(uiContextId);
                this.uiContextId = null;
                uiContextTarget = null;
            }
        }

        public string GetCurrentLanguage()
        {
            return settings.Language;
        }

        public SetCustomMessageResponse SetCustomMessage(SetCustomMessageRequest request)
        {
            DeviceCaller.RequireAdmin();
            customMessage = request.message;
            return new SetCustomMessageResponse();
        }

        public GetCustomMessageResponse GetCustomMessage(GetCustomMessageRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new GetCustomMessageResponse(customMessage);
        }

        public void SetHomescreenMessage(HomescreenMessage homescreenMessage)
        {
            DeviceCaller.RequireAdmin();
            this.homescreenMessage = homescreenMessage;
        }

        public HomescreenMessage GetHomescreenMessage()
        {
            DeviceCaller.RequireAdmin();
            return homescreenMessage;
        }

        /// <summary>
        /// The home screen's top-level buttons as access points, named in the language asked for.
        /// </summary>
        public GetApplicationAccessPointsResponse GetApplicationAccessPoints(GetApplicationAccessPointsRequest request)
        {
            DeviceCaller.RequireAdmin();
            List<ApplicationAccessPoint> accessPoints = new List<ApplicationAccessPoint>();
            foreach (TopLevelButtonRecord button in Buttons)
            {
                ApplicationAccessPoint accessPoint = new ApplicationAccessPoint();
                accessPoint.id = button.id;
                accessPoint.title = Localized.Pick(button.title, request.languageCode);
                accessPoint.name = accessPoint.title == null ? button.id : accessPoint.title.value;
                accessPoint.description = Localized.Pick(button.description, request.languageCode);
                accessPoints.Add(accessPoint);
            }
            return new GetApplicationAccessPointsResponse(accessPoints.ToArray());
        }

        private TopLevelButtonRecord Find(string buttonId)
        {
            TopLevelButtonRecord record = buttons.Find(button => button.id == buttonId);
            if (record == null)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "No top-level button " + buttonId + " is registered.");
            }
            return record;
        }
    }
}
