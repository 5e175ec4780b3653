/*
 * Enumerates the supported interface languages; English, with value zero, is the only member.
 */
namespace DriveShaft
{
    public enum ELanguages
    {
        English = 0,
    }
}
