/*
 * Event and attendee types marked as data contracts, with no members declared.
 */
namespace WCFRegistration.RegistrationService
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Event
    {
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class Attendee
    {
    }
}
