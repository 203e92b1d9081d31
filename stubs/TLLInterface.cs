// Stand-in for the licensing library's interface to its licence server, which can't be had here.
// Like a licence server that refuses every request, it loads no licence and activates nothing:
// no key, setting, date or start passes it.
namespace BelveNia
{
    public class TLLInterface
    {
        const string Refusal = "The licence server can't be reached.";

        /// <summary>
        /// Always null: no licence is ever loaded.
        /// </summary>
        public LicenseInfo MyLicense { get; private set; }

        public bool IsLicenseValid(ref string reason)
        {
            reason = Refusal;
            return false;
        }

        public string ActivateTrial()
        {
            return Refusal;
        }

        public string ActivateHWID()
        {
            return Refusal;
        }

        /// <summary>
        /// An "error|" reply, which sends the user to the offline licence dialog.
        /// </summary>
        public string ActivateSerial(string serial)
        {
            return "error|" + Refusal;
        }

        public string ActivateOffline(string licenseCode)
        {
            return "The licence code was not accepted.";
        }

        public class LicenseInfo
        {
            public string Restrictions { get; set; }
        }
    }
}
