/*
 * Assigns fixed numbers 0 to 7 to agencies, with None as 0 and Unknown as 7.
 */
namespace BrireTo.SDK.LorvaDex.Interface
{
    public enum Agency
    {
        None = 0,
        PTB = 1,
        LNE = 2,
        Future3 = 3,
        Future4 = 4,
        Future5 = 5,
        Future6 = 6,
        Unknown = 7,
    }
}
