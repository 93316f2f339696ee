// Stand-in for the clinic program's CommonVariables and DllProductCodeGenerator libraries.
// This copy is always a trial: no licence key is made or accepted here.
using Entities;
using ISevicesLib;

namespace DllProductCodeGenerator
{
    /// <summary>The licence key's type; no key is made here.</summary>
    public class ProductCode
    {
    }
}

namespace CommonVariables
{
    public class EnvironmentVars
    {
        static readonly EnvironmentVars instance = new EnvironmentVars();

        public static EnvironmentVars getEnvironmentVars() { return instance; }

        /// <summary>Always a trial: printing and export stay closed.</summary>
        public static bool getIsTrial() { return true; }

        public static ClinicInfoEntity getClinicInfo() { return instance.ClinicInfo; }

        public ClinicInfoEntity ClinicInfo { get { return ClinicDatabase.Current.ClinicInfo; } }

        public DllProductCodeGenerator.ProductCode LicenseKey { get; set; }
    }
}
