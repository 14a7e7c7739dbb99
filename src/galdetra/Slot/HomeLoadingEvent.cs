/*
 * Declares event name strings; the LoginEvent ones are raised by the login popup action and
 * matched by the home loading state machine's transitions.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class BuyEvent
    {
        public static readonly string EXIST_PENDING_ITEM = "EXIST_PENDING_ITEM";
        public BuyEvent() {}
    }

    public class LoginEvent
    {
        public static readonly string LOGIN_AS_FACEBOOK = "LOGIN_AS_FACEBOOK";
        public static readonly string LOGIN_AS_GUEST = "LOGIN_AS_GUEST";
        public static readonly string TRY_AGAIN = "TRY_AGAIN";
        public LoginEvent() {}
    }
}
