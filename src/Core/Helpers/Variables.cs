/*
 * Keeps one shared settings object that reads and writes app preferences and secrets through
 * Xamarin.Essentials, keyed by enum member names. Each preference getter finds its fallback by
 * reflection on a private field named after the enum member plus "_Default". A new enum member
 * therefore needs such a field of the matching type. Secrets go to secure storage, and a plain
 * preference under the same key is the read fallback.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;

namespace DraraRel.Core.Helpers
{
    public class Variables
    {
        public enum PreferenceEnum { APIGoogleMAPS, MapsLatitude, MapsLongitude, ClientAPI_IPList, ClientAPI_IPCurrent, LastSessionSelectedUserId, AutenticatedBySmartConnect, CurrentSelectedWarehouseId, CurrentSelectedWarehouseDescription, InterventionTypes, InterventionStatus, NumberDaysTillSync, LastSyncTime, LastSelectedPrinter, LogginWithPinFeatureActive, SaveUserPasswordForLoginForms, LimitAddMoreItemsThanCurrentWharehouseStock};
        public enum SecureStorageEnum { oauth_token, smartConnectUsername, smartConnectPassword, UserPassword, PinFeatureUserPin};

        static Variables instance = null;
        bool AutenticatedBySmartConnect_Default = false;
        bool SaveUserPasswordForLoginForms_Default = false;
        string APIGoogleMAPS_Default = "YOUR_GOOGLE_MAPS_API_KEY";
        string MapsLatitude_Default = "39.564701";
        string MapsLongitude_Default = "-8.169861";
        string ClientAPI_IPList_Default = "";
        string ClientAPI_IPCurrent_Default = "";
        string LastSessionSelectedUserId_Default = "";
        string CurrentSelectedWarehouseId_Default = "";
        string CurrentSelectedWarehouseDescription_Default = "";
        string InterventionTypes_Default = "";
        string InterventionStatus_Default = "";
        string NumberDaysTillSync_Default = "3";
        /// <summary>
        /// Evaluated once when the instance is built, in round-trip "O" format, so an unset sync
        /// time reads as the moment the shared instance was first created.
        /// </summary>
        string LastSyncTime_Default = DateTime.Now.ToString("O");
        string LastSelectedPrinter_Default = "";
        string LogginWithPinFeatureActive_Default = "";
        bool LimitAddMoreItemsThanCurrentWharehouseStock_Default = true;

        Variables() {}

        /// <summary>
        /// Creates the single instance on first access and returns that same object afterwards, so
        /// every default is fixed at that first access.
        /// </summary>
        public static Variables Instance
        {
            get
            {
                if (instance == null) {
                    instance = new Variables();
                }
                return instance;
            }
        }

        public String GetPreference(PreferenceEnum pref) {

            // For PreferenceEnum.MapsLatitude this reads MapsLatitude_Default. If the field is
            // missing, GetField returns null and this throws. A bool field fails the string cast,
            // so bool preferences are read through GetPreferenceBool.
            string def = (string)GetType().GetField(pref.ToString() + "_Default", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            return Preferences.Get(pref.ToString(), def);
        }

        public bool GetPreferenceBool(PreferenceEnum pref)
        {
            // Bool counterpart of GetPreference. For example,
            // LimitAddMoreItemsThanCurrentWharehouseStock reads as true until it is set.
            bool def = (bool)GetType().GetField(pref.ToString() + "_Default", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            return Preferences.Get(pref.ToString(), def);
        }

        public void SetPreference(PreferenceEnum pref, String value)
        {
            // Stored under the enum name, the same key both getters read.
            Preferences.Set(pref.ToString(), value);
        }

        public void SetPreference(PreferenceEnum pref, bool value)
        {
            Preferences.Set(pref.ToString(), value);
        }

        public String GetSecureStorageValue(SecureStorageEnum pref)
        {
            try
            {
                // Blocks the calling thread until the async read completes.
                var result = SecureStorage.GetAsync(pref.ToString()).Result; // returns null if no key exists
                if (result != null)
                {
                    return result;
                }

                // A missing secret falls back to a plain preference with the same name. After a
                // failed secure write, the setter leaves that preference empty, so this returns
                // "".
                return Preferences.Get(pref.ToString(), "");
            }
            catch (Exception)
            {
                try
                {
                    return Preferences.Get(pref.ToString(), "");
                }
                catch (Exception)
                {
                }
            }
            // Reached only when secure storage and the preference fallback both throw.
            return null;
        }

        /// <summary>
        /// Callers cannot await completion. If secure storage fails, the secret is not kept: the
        /// preferences copy under the same key, where the getter looks next, is cleared instead.
        /// </summary>
        public async void SetSecureStorageValue(SecureStorageEnum pref, String value)
        {
            try
            {
                await SecureStorage.SetAsync(pref.ToString(), value);
            }
            catch (Exception)
            {
                try
                {
                    Preferences.Set(pref.ToString(), String.Empty);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
