// Stand-in for the licence component, which looks for the dongle key on a USB drive or SD card.
// No key can be had here: this stand-in never finds one, so the licence check always fails.
namespace CY_LicensingComponent
{
    public class License
    {
        public string CheckLicense(string productLine)
        {
            return "No key";
        }
    }
}
