/*
 * Lists the kinds of Active Directory member this code distinguishes; only User exists.
 */
namespace Enterprise.Common.ActiveDirectory
{
    public enum AdMemberType
    {
        User
    }
}
