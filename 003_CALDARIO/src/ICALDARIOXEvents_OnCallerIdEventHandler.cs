/*
 * Handler type for the caller-ID event: eleven strings passed by reference, so any value a handler
 * assigns goes back to the caller.
 */
namespace CALDARIO
{
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnCallerIdEventHandler([In, Out] ref string CallTime, [In, Out] ref string PhoneNumber, [In, Out] ref string Message, [In, Out] ref string AlternateDateTime, [In, Out] ref string AlternatePhoneNumber, [In, Out] ref string AlternateMessage, [In, Out] ref string CalledNumber, [In, Out] ref string LineNumber, [In, Out] ref string Reserved, [In, Out] ref string Reserved2, [In, Out] ref string Reserved3);
}
