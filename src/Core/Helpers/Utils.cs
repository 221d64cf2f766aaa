/*
 * Static helpers for device services and small conversions: permission checks that prompt and
 * request when needed, location reads that fall back to map coordinates stored in preferences,
 * launching the map app, camera capture, hashing, stream copies, tolerant number parsing and a
 * blocking retry loop. Most failures are caught and written to the console, so callers get false,
 * null, zero or the stored location rather than an exception. The methods share no state. The
 * location fallbacks depend on the MapsLatitude and MapsLongitude preferences holding parseable
 * numbers.
 */
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DraraRel.Core.Helpers
{
    public class Utils
    {
        /// <summary>
        /// Returns true only when the permission ends up Granted. If it is not yet granted and the
        /// platform asks for a rationale, an Ok-only popup naming the permission is awaited before
        /// the system request runs. Any other final status, or an exception, yields false.
        /// </summary>
        public async static Task<bool> CheckPermission(Permission specPermission)
        {
            try
            {
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(specPermission);
                if (status != PermissionStatus.Granted)
                {
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(specPermission))
                    {
                        await CoreNavigationLogic.Instance.ShowPopUpQuestionMessage(Resx.AppResources.PermissionNeeded + ":" + specPermission.ToString(), false, StackOrientation.Horizontal, new ButtonOption[] { new ButtonOption("Ok") });
                    }
                    // The result dictionary may lack the requested key; then the earlier status is
                    // kept and the method returns false.
                    var results = await CrossPermissions.Current.RequestPermissionsAsync(specPermission);
                    if (results.ContainsKey(specPermission))
                        status = results[specPermission];
                }

                if (status == PermissionStatus.Granted) return true;
                if (status == PermissionStatus.Disabled) return false;
            }
            catch (Exception)
            {
                Console.WriteLine("Error Permission not granted");
            }
            return false;
        }

        /// <summary>
        /// With forceDefault false the device is queried and its answer is returned directly. The
        /// preference-based location is built when forceDefault is true or the query throws.
        /// </summary>
        public async static Task<Xamarin.Essentials.Location> GetCurrentDeviceGPSLocation(bool forceDefault = false)
        {
            Xamarin.Essentials.Location location = null;
            if (forceDefault == false)
            {
                try
                {
                    location = await Geolocation.GetLocationAsync();
                    return location;
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("#ERROR# - GetCurrentLocation" + ex.ToString());
                }
            }

            //if the location could not be read force the default one to a valid one
            if (location == null)
            {
                // Parsed with the invariant culture, so the stored strings must use '.' as the
                // decimal point, e.g. "38.72". An unparseable or null preference throws here,
                // outside any try block.
                double lat = Double.Parse(Variables.Instance.GetPreference(Variables.PreferenceEnum.MapsLatitude), CultureInfo.InvariantCulture);
                double lon = Double.Parse(Variables.Instance.GetPreference(Variables.PreferenceEnum.MapsLongitude), CultureInfo.InvariantCulture);
                location = new Xamarin.Essentials.Location(lat, lon);
            }
            return location;

        }
        public async static Task<Xamarin.Essentials.Location> GetLastKnownLocationAsync()
        {
            Xamarin.Essentials.Location location = null;
            //if the last known location fails fall back to the default one
            try
            {
                // Same fallback as the GPS read, but it uses the platform's cached position
                // instead of a fresh fix.
                location = await Geolocation.GetLastKnownLocationAsync();
                return location;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("#ERROR# - GetLastKnownLocationAsync" + ex.ToString());
            }

            //if the location could not be read force the default one to a valid one
            if (location == null)
            {
                double lat = Double.Parse(Variables.Instance.GetPreference(Variables.PreferenceEnum.MapsLatitude), CultureInfo.InvariantCulture);
                double lon = Double.Parse(Variables.Instance.GetPreference(Variables.PreferenceEnum.MapsLongitude), CultureInfo.InvariantCulture);
                location = new Xamarin.Essentials.Location(lat, lon);
            }
            return location;

        }
        public async static Task OpenGoogleMapsOnLocation(String name, double lat, double lon)
        {
            try
            {
                // Opens the platform's default map app at these coordinates, labelled with name;
                // failures are only logged.
                Xamarin.Essentials.Location location = new Xamarin.Essentials.Location(lat, lon);

                var options = new MapLaunchOptions { Name = name };

                await Xamarin.Essentials.Map.OpenAsync(location, options);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("#ERROR# - OpenGoogleMapsOnLocation" + ex.ToString());
            }
        }

        /// <summary>
        /// Hashes the bytes of text in the chosen encoding and returns 64 lowercase hex characters,
        /// two per digest byte via {0:x2}. The default UnicodeEncoding is UTF-16 little-endian, so
        /// the same text hashed as UTF-8 gives a different digest. Hashes are only comparable when
        /// made with the same encoding.
        /// </summary>
        public static string GetSHA256(string text, Encoding enc = null)
        {
            if (enc == null)
                enc = new UnicodeEncoding();

            byte[] hashValue;
            byte[] message = enc.GetBytes(text);

            SHA256Managed hashString = new SHA256Managed();
            string hex = "";

            hashValue = hashString.ComputeHash(message);
            foreach (byte x in hashValue)
            {
                hex += string.Format("{0:x2}", x);
            }
            return hex;
        }
        public async static Task<MediaFile> TakePhoto(string photoName)
        {
            try
            {
                // Initialize has to complete before the availability flags below are read.
                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                {
                    CoreNavigationLogic.Instance.ShowToast(":( No camera available.");
                    return null;
                }
                var mediaOptions = new StoreCameraMediaOptions()
                {
                    CompressionQuality = 20,
                    PhotoSize = PhotoSize.Medium,
                    Directory = "Sample",
                    Name = photoName
                };

                var file = await CrossMedia.Current.TakePhotoAsync(mediaOptions);

                // A null result is routed through the catch, so every failure path returns null.
                if (file == null)
                    throw new Exception();

                return file;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("#ERROR# - TakePhoto " + ex);
                return null;
            }
        }

        /// <summary>
        /// Copies from the stream's current position to its end and leaves the input open for the
        /// caller.
        /// </summary>
        public static byte[] StreamToByteArray(Stream input)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                input.CopyTo(ms);
                return ms.ToArray();
            }
        }
        public static Stream ByteArrayToStream(byte[] input)
        {
            // The returned MemoryStream wraps input, starts at position 0 and cannot grow.
            return new MemoryStream(input);
        }
        /// <summary>
        /// Without a comma the string is parsed invariantly. With one, both '.' and ',' become the
        /// current culture's currency decimal separator before parsing. If that throws, a plain
        /// current-culture parse is tried, then a parse with '.' and ',' swapped. If all of them
        /// throw, or s is null, the result is 0. Math.Round rounds half to even: "12.5" returns 12
        /// with zero decimals, while "3,75" in a culture whose separator is ',' gives 3.75 and,
        /// with one decimal, 3.8.
        /// </summary>
        public static double SafelyConvertToDouble(string s, int numberDecimalCases = 0)
        {
            char separator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
            double result = 0;
            try
            {
                if (s != null)
                {
                    if (!s.Contains(","))
                        result = Double.Parse(s, CultureInfo.InvariantCulture);
                    else
                        result = Convert.ToDouble(s.Replace(".", separator.ToString()).Replace(",", separator.ToString()));
                }
            }
            catch (Exception)
            {
                try
                {
                    result = Convert.ToDouble(s);
                }
                catch
                {
                    try
                    {
                        result = Convert.ToDouble(s.Replace(",", ";").Replace(".", ",").Replace(";", "."));
                    }
                    catch { }
                }
            }
            return Math.Round(result, numberDecimalCases);
        }
        /// <summary>
        /// Calls operation until it completes without throwing or has been tried times times. For
        /// example, times 3 gives at most three calls, with a wait of delay seconds after each of
        /// the first two failures. Exceptions are swallowed, and a null operation ends the loop at
        /// once. Nothing is awaited, so the loop runs on the calling thread, and Wait blocks that
        /// thread during each delay.
        /// </summary>
        public async static void RetryXTimes(int times, int delay = 1, Action operation = null)
        {
            int i = 0;
            while (true)
            {
                try
                {
                    i++;
                    operation?.Invoke();
                    break;
                }
                catch (Exception)
                {
                    if (i == times) break;
                    Task.Factory.StartNew(() =>
                    {
                        Thread.Sleep(delay * 1000);
                        return "dummy value";
                    }).Wait();

                }
            }
        }
    }

}
