/*
 * Shared look of the app. The static constructor assigns the main, darker, lighter, background and
 * text colors from six-digit hex strings. The nested Images class exposes one FileImageSource per
 * bundled image file. Each image field is a single static instance created when Images is first
 * touched, so every view using that field shares the object. The toolbar variants at the end pick
 * an iOS-specific file and otherwise reuse the normal file.
 */
using Xamarin.Forms;

namespace DraraRel.Core.Style
{
    public static partial class StyleKit
    {
        /// <summary>
        /// Runs once, before the first use of any StyleKit static member, so the color members hold
        /// these values from then on. Images has its own type initializer and does not trigger this
        /// one.
        /// </summary>
        static StyleKit()
        {
            // Color.FromHex accepts the string without a leading '#', and six digits give a fully
            // opaque color.
            MainColor = Color.FromHex("16527e");
            MainDarkerColor = Color.FromHex("182535");
            MainLighterColor = Color.FromHex("1495eb");
            LightBlueBackgroundColor = Color.FromHex("f1f4fb");

            TextMainColorWhite = Color.FromHex("FFFFFF");
            TextMainColorBlack = Color.FromHex("000000");
        }

        /// <summary>
        /// File names are passed unchanged to FileImageSource, so each one has to match an image
        /// bundled on the platform where it is shown. Lookups there can be case-sensitive, so
        /// spellings such as sharedEmptyCheckboxIcon must match exactly.
        /// </summary>
        public static class Images 
        {
            /// <summary>
            /// Fields are public and not readonly, so assigning a new FileImageSource to one
            /// changes what every later reader gets. Views already holding the old instance keep
            /// it.
            /// </summary>
            public static FileImageSource LoginBackgroundImg = new FileImageSource { File = "loginbackground.png" };
            public static FileImageSource LogoImg = new FileImageSource { File = "logo.jpg" };
            public static FileImageSource PersonImg = new FileImageSource { File = "person.png" };
            public static FileImageSource MenuIconImg = new FileImageSource { File = "icon.png" };
            public static FileImageSource DropDown = new FileImageSource { File = "dropdown.png" };
            public static FileImageSource EmptyCheckBox = new FileImageSource { File = "sharedEmptyCheckboxIcon.png" };
            public static FileImageSource FilledCheckBox = new FileImageSource { File = "sharedFilledCheckboxIcon.png" };
            public static FileImageSource EmptyCheckBoxWhite = new FileImageSource { File = "sharedEmptyCheckboxIconWhite.png" };
            public static FileImageSource FilledCheckBoxWhite = new FileImageSource { File = "sharedFilledCheckboxIconWhite.png" };
            /// <summary>
            /// StartTime and StartTime2, like Passtime/Passtime2 and Finish/Finish2 below, point at
            /// different files, so changing one leaves its numbered partner untouched.
            /// </summary>
            public static FileImageSource StartTime = new FileImageSource { File = "startTime.png" };
            public static FileImageSource StartTime2 = new FileImageSource { File = "startTime2.png" };
            public static FileImageSource StopTime = new FileImageSource { File = "stopTime.png" };
            public static FileImageSource Timer = new FileImageSource { File = "timer.png" };
            public static FileImageSource Delete = new FileImageSource { File = "delete.png" };
            public static FileImageSource Costumer = new FileImageSource { File = "costumer.png" };
            public static FileImageSource CostumerMenu = new FileImageSource { File = "costumerMenu.png" };
            public static FileImageSource Intervention = new FileImageSource { File = "intervention.png" };
            public static FileImageSource AddGPS = new FileImageSource { File = "addgps.png" };
            public static FileImageSource Navigate = new FileImageSource { File = "navigate.png" };
            public static FileImageSource CalendarIntevention = new FileImageSource { File = "calendarIntevention.png" };
            public static FileImageSource CalendarInteventionMenu = new FileImageSource { File = "calendarInteventionMenu.png" };
            public static FileImageSource MapIntervention = new FileImageSource { File = "mapIntervention.png" };
            public static FileImageSource MapInterventionMenu = new FileImageSource { File = "mapInterventionMenu.png" };
            public static FileImageSource GoToMainMenu = new FileImageSource { File = "goToMainMenu.png" };
            public static FileImageSource Logout = new FileImageSource { File = "logout.png" };
            public static FileImageSource Passtime = new FileImageSource { File = "passtime.png" };
            public static FileImageSource Passtime2 = new FileImageSource { File = "passtime2.png" };
            public static FileImageSource Digitalarchive = new FileImageSource { File = "digitalarchive.png" };
            public static FileImageSource Finish = new FileImageSource { File = "finish.png" };
            public static FileImageSource Finish2 = new FileImageSource { File = "finish2.png" };
            public static FileImageSource Reopen = new FileImageSource { File = "reopen.png" };
            public static FileImageSource Sign = new FileImageSource { File = "sign.png" };
            public static FileImageSource Moreinfowhite = new FileImageSource { File = "moreinfowhite.png" };
            public static FileImageSource Moreinfo = new FileImageSource { File = "moreinfo.png" };
            public static FileImageSource Moreinfodone = new FileImageSource { File = "moreinfodone.png" };
            public static FileImageSource Phone = new FileImageSource { File = "phone.png" };
            public static FileImageSource Mail = new FileImageSource { File = "mail.png" };
            public static FileImageSource Edit = new FileImageSource { File = "edit.png" };
            public static FileImageSource Close = new FileImageSource { File = "close.png" };
            public static FileImageSource Solution = new FileImageSource { File = "solution.png" };
            public static FileImageSource Observations = new FileImageSource { File = "observations.png" };
            public static FileImageSource Camera = new FileImageSource { File = "camera.png" };
            public static FileImageSource Items = new FileImageSource { File = "items.png" };
            public static FileImageSource Newintervention = new FileImageSource { File = "newintervention.png" };
            public static FileImageSource Confs = new FileImageSource { File = "confs.png" };
            public static FileImageSource Sync = new FileImageSource { File = "sync.png" };
            public static FileImageSource Cog = new FileImageSource { File = "cog.png" };
            public static FileImageSource Doc = new FileImageSource { File = "doc.png" };
            /// <summary>
            /// Inside this initializer, File names the FileImageSource.File property, not this
            /// static field called File, because object-initializer members bind to the object
            /// being created.
            /// </summary>
            public static FileImageSource File = new FileImageSource { File = "file.png" };
            public static FileImageSource Pdf = new FileImageSource { File = "pdf.png" };
            public static FileImageSource Printer = new FileImageSource { File = "printer.png" };
            public static FileImageSource Minus = new FileImageSource { File = "minus.png" };
            public static FileImageSource Plus = new FileImageSource { File = "plus.png" };
            /// <summary>
            /// MenuIcon and MenuIconImg are separate fields backed by different files, menuIcon.png
            /// and icon.png.
            /// </summary>
            public static FileImageSource MenuIcon = new FileImageSource { File = "menuIcon.png" };
            public static FileImageSource Pincode = new FileImageSource { File = "pincode.png" };

            //tool bar short
            public static FileImageSource GoToMainMenuToolbarShort = new FileImageSource { File = Device.RuntimePlatform == Device.iOS ? "goToMainMenuToolbarShort.png" : "goToMainMenu.png" };
            /// <summary>
            /// Device.RuntimePlatform is read once, when Images is initialized. On iOS this field
            /// loads signToolbarShort.png; elsewhere it loads sign.png, the same file as Sign but
            /// held in a separate FileImageSource instance.
            /// </summary>
            public static FileImageSource SignToolbarShort = new FileImageSource { File = Device.RuntimePlatform == Device.iOS ? "signToolbarShort.png" : "sign.png" };
            public static FileImageSource MoreinfowhiteToolbarShort = new FileImageSource { File = Device.RuntimePlatform == Device.iOS ? "moreinfowhiteToolbarShort.png" : "moreinfowhite.png" };
            public static FileImageSource CameraToolbarShort = new FileImageSource { File = Device.RuntimePlatform == Device.iOS ? "cameraToolbarShort.png" : "camera.png" };
            /// <summary>
            /// Only Device.iOS is tested, so every other platform takes the second name. Adding
            /// another toolbar variant therefore needs both file names to exist.
            /// </summary>
            public static FileImageSource SyncToolbarShort = new FileImageSource { File = Device.RuntimePlatform == Device.iOS ? "syncToolbarShort.png" : "sync.png" };
        }
    }
}
