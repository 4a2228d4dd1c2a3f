// Stand-in for Xheo.Licensing, the licence library MainForm's LicenseProviderAttribute names. This machine can't
// have it. The stand-in grants no licence, whatever the key, setting, date or file: LicenseManager.Validate then
// throws LicenseException, so the program's start ends in this refusal.
namespace Xheo.Licensing
{
    using System;
    using System.ComponentModel;

    public class ExtendedLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }
}
