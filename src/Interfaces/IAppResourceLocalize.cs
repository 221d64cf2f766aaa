/*
 * Declares reading the device culture and setting the locale to a given culture.
 */
using System.Globalization;

namespace DraraRel.Interfaces
{
    public interface IAppResourceLocalize
    {
        CultureInfo GetCurrentDeviceCultureInfo();
        void SetLocale(CultureInfo ci);
    }
}
