// Stand-in for the maker's licence server, which SoftReg and Form4 ask whether a registration
// code is valid for this machine. It can't be had here, and it always refuses: the program runs
// as the trial.
namespace Stubs
{
    public static class LicenseServer
    {
        public static bool Verify(string machineCode, string regCode)
        {
            return false;
        }
    }
}
