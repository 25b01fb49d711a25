/*
 * Base class whose subclasses raise a Notify event carrying a message code and a payload; sending
 * with no subscribers does nothing.
 */
namespace Lanlabex.Utility
{
    public class KnNotify
    {
        public delegate void MyNotifyHandler(int _what, object _obj);
        public event MyNotifyHandler Notify;

        protected void sendNotifyMessage(int _what, object _obj)
        {
            if (Notify != null)
            {
                Notify(_what, _obj);
            }
        }
    }
}
