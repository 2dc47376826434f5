// Stand-in for the product's licence check (ObdaTix.License.SRLicense). The real licence server
// and key files are not part of this code; this stand-in always refuses: IsExpired() is true.
namespace ObdaTix.License
{
    public class SRLicense
    {
        public static readonly SRLicense Instance = new SRLicense();

        public bool IsExpired()
        {
            return true;
        }
    }
}
