#pragma warning disable // Disable all warnings

namespace DraraRel.Models
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Preferences : System.ComponentModel.INotifyPropertyChanged
    {
        private string _userTheme;
        private bool? _allowMultipleViews;
        private int? _mapProvider;
        private bool? _askUpdateConfirmation;
        private bool? _askDeleteConfirmation;
        private bool? _askConfirmationWhenIsDirty;
        private bool? _canColapseMenu;
        private bool? _showDocumentsByNature;
        private bool? _showWebHyperLink;
        private bool? _showMailToLink;
        private bool? _checkCovenantAgreementsAtStartUp;
        private bool? _animateCharts;
        private int? _timeNotifications;
        private bool? _showExtraFieldsPanels;
        private bool? _showSchedulerResourceImage;
        private string _editModeColorBackground;
        private string _welcomePanel;
        private bool? _showEntityViewDirectly;
        private bool? _doNotFormatCurrencyValues;
        private bool? _showSearchPanelInReports;
        private bool? _showInfoMessages;
        private bool? _showPopupPOSMode;
        private bool? _allowEntityExtraTabs;
        private PreferencesDashboardOption? _dashboardOption;
        private bool? _showEntityReportMenu;
        private System.Guid? _defaultDynamicDashboard;
        private bool? _lockViewPanels;
        private bool? _keepFilterTextOnQuicksearch;
        private bool? _keepFilterTextOnLists;
        private bool? _showInactiveSeriesInDocuments;
        private bool? _keepLastDocumentAndSeries;

        [Newtonsoft.Json.JsonProperty("userTheme", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserTheme
        {
            get { return _userTheme; }
            set
            {
                if (_userTheme != value)
                {
                    _userTheme = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("allowMultipleViews", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowMultipleViews
        {
            get { return _allowMultipleViews; }
            set
            {
                if (_allowMultipleViews != value)
                {
                    _allowMultipleViews = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("mapProvider", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MapProvider
        {
            get { return _mapProvider; }
            set
            {
                if (_mapProvider != value)
                {
                    _mapProvider = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("askUpdateConfirmation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AskUpdateConfirmation
        {
            get { return _askUpdateConfirmation; }
            set
            {
                if (_askUpdateConfirmation != value)
                {
                    _askUpdateConfirmation = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("askDeleteConfirmation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AskDeleteConfirmation
        {
            get { return _askDeleteConfirmation; }
            set
            {
                if (_askDeleteConfirmation != value)
                {
                    _askDeleteConfirmation = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("askConfirmationWhenIsDirty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AskConfirmationWhenIsDirty
        {
            get { return _askConfirmationWhenIsDirty; }
            set
            {
                if (_askConfirmationWhenIsDirty != value)
                {
                    _askConfirmationWhenIsDirty = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("canColapseMenu", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CanColapseMenu
        {
            get { return _canColapseMenu; }
            set
            {
                if (_canColapseMenu != value)
                {
                    _canColapseMenu = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showDocumentsByNature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowDocumentsByNature
        {
            get { return _showDocumentsByNature; }
            set
            {
                if (_showDocumentsByNature != value)
                {
                    _showDocumentsByNature = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showWebHyperLink", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowWebHyperLink
        {
            get { return _showWebHyperLink; }
            set
            {
                if (_showWebHyperLink != value)
                {
                    _showWebHyperLink = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showMailToLink", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowMailToLink
        {
            get { return _showMailToLink; }
            set
            {
                if (_showMailToLink != value)
                {
                    _showMailToLink = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("checkCovenantAgreementsAtStartUp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CheckCovenantAgreementsAtStartUp
        {
            get { return _checkCovenantAgreementsAtStartUp; }
            set
            {
                if (_checkCovenantAgreementsAtStartUp != value)
                {
                    _checkCovenantAgreementsAtStartUp = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("animateCharts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AnimateCharts
        {
            get { return _animateCharts; }
            set
            {
                if (_animateCharts != value)
                {
                    _animateCharts = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("timeNotifications", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TimeNotifications
        {
            get { return _timeNotifications; }
            set
            {
                if (_timeNotifications != value)
                {
                    _timeNotifications = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showExtraFieldsPanels", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowExtraFieldsPanels
        {
            get { return _showExtraFieldsPanels; }
            set
            {
                if (_showExtraFieldsPanels != value)
                {
                    _showExtraFieldsPanels = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showSchedulerResourceImage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowSchedulerResourceImage
        {
            get { return _showSchedulerResourceImage; }
            set
            {
                if (_showSchedulerResourceImage != value)
                {
                    _showSchedulerResourceImage = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("editModeColorBackground", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EditModeColorBackground
        {
            get { return _editModeColorBackground; }
            set
            {
                if (_editModeColorBackground != value)
                {
                    _editModeColorBackground = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("welcomePanel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WelcomePanel
        {
            get { return _welcomePanel; }
            set
            {
                if (_welcomePanel != value)
                {
                    _welcomePanel = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showEntityViewDirectly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowEntityViewDirectly
        {
            get { return _showEntityViewDirectly; }
            set
            {
                if (_showEntityViewDirectly != value)
                {
                    _showEntityViewDirectly = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("doNotFormatCurrencyValues", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DoNotFormatCurrencyValues
        {
            get { return _doNotFormatCurrencyValues; }
            set
            {
                if (_doNotFormatCurrencyValues != value)
                {
                    _doNotFormatCurrencyValues = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showSearchPanelInReports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowSearchPanelInReports
        {
            get { return _showSearchPanelInReports; }
            set
            {
                if (_showSearchPanelInReports != value)
                {
                    _showSearchPanelInReports = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showInfoMessages", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowInfoMessages
        {
            get { return _showInfoMessages; }
            set
            {
                if (_showInfoMessages != value)
                {
                    _showInfoMessages = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showPopupPOSMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowPopupPOSMode
        {
            get { return _showPopupPOSMode; }
            set
            {
                if (_showPopupPOSMode != value)
                {
                    _showPopupPOSMode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("allowEntityExtraTabs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowEntityExtraTabs
        {
            get { return _allowEntityExtraTabs; }
            set
            {
                if (_allowEntityExtraTabs != value)
                {
                    _allowEntityExtraTabs = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("dashboardOption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PreferencesDashboardOption? DashboardOption
        {
            get { return _dashboardOption; }
            set
            {
                if (_dashboardOption != value)
                {
                    _dashboardOption = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showEntityReportMenu", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowEntityReportMenu
        {
            get { return _showEntityReportMenu; }
            set
            {
                if (_showEntityReportMenu != value)
                {
                    _showEntityReportMenu = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("defaultDynamicDashboard", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? DefaultDynamicDashboard
        {
            get { return _defaultDynamicDashboard; }
            set
            {
                if (_defaultDynamicDashboard != value)
                {
                    _defaultDynamicDashboard = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("lockViewPanels", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LockViewPanels
        {
            get { return _lockViewPanels; }
            set
            {
                if (_lockViewPanels != value)
                {
                    _lockViewPanels = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("keepFilterTextOnQuicksearch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? KeepFilterTextOnQuicksearch
        {
            get { return _keepFilterTextOnQuicksearch; }
            set
            {
                if (_keepFilterTextOnQuicksearch != value)
                {
                    _keepFilterTextOnQuicksearch = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("keepFilterTextOnLists", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? KeepFilterTextOnLists
        {
            get { return _keepFilterTextOnLists; }
            set
            {
                if (_keepFilterTextOnLists != value)
                {
                    _keepFilterTextOnLists = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("showInactiveSeriesInDocuments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowInactiveSeriesInDocuments
        {
            get { return _showInactiveSeriesInDocuments; }
            set
            {
                if (_showInactiveSeriesInDocuments != value)
                {
                    _showInactiveSeriesInDocuments = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("keepLastDocumentAndSeries", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? KeepLastDocumentAndSeries
        {
            get { return _keepLastDocumentAndSeries; }
            set
            {
                if (_keepLastDocumentAndSeries != value)
                {
                    _keepLastDocumentAndSeries = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Preferences FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Preferences>(data);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

#pragma warning restore // Restore warnings
