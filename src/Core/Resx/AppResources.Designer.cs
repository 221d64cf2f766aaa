namespace DraraRel.Core.Resx {
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to AppResources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    public class AppResources {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("DraraRel.Core.Resx.AppResources", typeof(AppResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string AppName => ResourceManager.GetString("AppName", Culture);
        public static string Calendar => ResourceManager.GetString("Calendar", Culture);
        public static string Camera => ResourceManager.GetString("Camera", Culture);
        public static string Clear => ResourceManager.GetString("Clear", Culture);
        public static string ClearAllData => ResourceManager.GetString("ClearAllData", Culture);
        public static string CloseIntervention => ResourceManager.GetString("CloseIntervention", Culture);
        public static string Components => ResourceManager.GetString("Components", Culture);
        public static string Configurations => ResourceManager.GetString("Configurations", Culture);
        public static string Costumers => ResourceManager.GetString("Costumers", Culture);
        public static string DeleteIntervention => ResourceManager.GetString("DeleteIntervention", Culture);
        public static string DigitalArchive => ResourceManager.GetString("DigitalArchive", Culture);
        public static string EditCostumer => ResourceManager.GetString("EditCostumer", Culture);
        public static string Files => ResourceManager.GetString("Files", Culture);
        public static string Finish => ResourceManager.GetString("Finish", Culture);
        public static string Home => ResourceManager.GetString("Home", Culture);
        public static string IncorrectPassword => ResourceManager.GetString("IncorrectPassword", Culture);
        public static string InfoClient => ResourceManager.GetString("InfoClient", Culture);
        public static string Interventions => ResourceManager.GetString("Interventions", Culture);
        public static string InterventionsList => ResourceManager.GetString("InterventionsList", Culture);
        public static string InterventionsMap => ResourceManager.GetString("InterventionsMap", Culture);
        public static string Items => ResourceManager.GetString("Items", Culture);
        public static string LogOut => ResourceManager.GetString("LogOut", Culture);
        public static string Login => ResourceManager.GetString("Login", Culture);
        public static string Map => ResourceManager.GetString("Map", Culture);
        public static string Menu => ResourceManager.GetString("Menu", Culture);
        public static string NewIntervention => ResourceManager.GetString("NewIntervention", Culture);
        public static string NewItem => ResourceManager.GetString("NewItem", Culture);
        public static string NoData => ResourceManager.GetString("NoData", Culture);
        public static string PermissionNeeded => ResourceManager.GetString("PermissionNeeded", Culture);
        public static string Print => ResourceManager.GetString("Print", Culture);
        public static string Problem => ResourceManager.GetString("Problem", Culture);
        public static string SearchHere => ResourceManager.GetString("SearchHere", Culture);
        public static string SelectAndAuthUser => ResourceManager.GetString("SelectAndAuthUser", Culture);
        public static string SignAboveLine => ResourceManager.GetString("SignAboveLine", Culture);
        public static string Signature => ResourceManager.GetString("Signature", Culture);
        public static string Solution => ResourceManager.GetString("Solution", Culture);
        public static string Status => ResourceManager.GetString("Status", Culture);
        public static string Step => ResourceManager.GetString("Step", Culture);
        public static string Sync => ResourceManager.GetString("Sync", Culture);
        public static string SyncReminder => ResourceManager.GetString("SyncReminder", Culture);
        public static string Timer => ResourceManager.GetString("Timer", Culture);
        public static string TotalItemsDots => ResourceManager.GetString("TotalItemsDots", Culture);
        public static string Type => ResourceManager.GetString("Type", Culture);
        public static string UploadNew => ResourceManager.GetString("UploadNew", Culture);
        public static string Users => ResourceManager.GetString("Users", Culture);
        public static string Warehouse => ResourceManager.GetString("Warehouse", Culture);
    }
}
