/*
 * Turns a text and a severity into a coloured message line. It reads the red, green and blue
 * strings for that severity from the CALVERENRegistry singleton and converts them to a
 * System.Drawing.Color. It then appends the text to the SystemMessageLog and, once a handler has
 * been set through SetMessageEvent, raises that handler with the text and colour. Divider does the
 * same with a fixed dotted line in place of the caller's text. Messages sent before
 * SetMessageEvent runs only reach the log file, and exceptions go to the ExceptionLog instead of
 * the caller.
 */
using System;
namespace ValtaVan.SystemMessageData
{
    public class SytemMessageData
    {
        /// <summary>
        /// The one shared object, built on the first read of Instance.
        /// </summary>
        private static SytemMessageData mInstance = null;
        /// <summary>
        /// Set to true by SetMessageEvent; while it is false, Text and Divider skip the handler, so
        /// the still-null mMessageEvent is never invoked.
        /// </summary>
        private bool mbMessageCallback;
        public enum Message
        {
            Information,
            Warning,
            Error
        }

        /// <summary>
        /// Holds a single handler; a later SetMessageEvent call replaces it instead of adding to
        /// it.
        /// </summary>
        private Event.MessageTextEventHandler mMessageEvent = null;      
        /// <summary>
        /// Nothing is returned and a failure at any step ends in the catch, so callers never see an
        /// exception from this method.
        /// </summary>
        public void Text(string szText, Message message)
        {
            try
            {
                string szVal1 = string.Empty;
                string szVal2 = string.Empty;
                string szVal3 = string.Empty;

                // The three registry getters fill the strings by ref; a Message value outside the
                // three cases leaves all of them at string.Empty.
                switch(message)
                {
                    case Message.Information :
                        {
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadInformationColourRed(ref szVal1);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadInformationColourGreen(ref szVal2);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadInformationColourBlue(ref szVal3);
                            break;
                        }
                    case Message.Warning :
                        {                            
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadWarningColourRed(ref szVal1);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadWarningColourGreen(ref szVal2);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadWarningColourBlue(ref szVal3);
                            break;
                        }
                    case Message.Error :
                        {
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadErrorColourRed(ref szVal1);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadErrorColourGreen(ref szVal2);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadErrorColourBlue(ref szVal3);
                            break;
                        }
                }

                // Each string must hold a whole number, since Convert.ToInt32 throws on other
                // text, and the catch then ends the call before anything is logged.
                int red		= System.Convert.ToInt32(szVal1);   
                int green   = System.Convert.ToInt32(szVal2);
                int blue    = System.Convert.ToInt32(szVal3);

                // Each component must lie in 0 to 255: "255", "0", "0" gives pure red, while "300"
                // makes FromArgb throw, so the message is neither logged nor raised.
                System.Drawing.Color color = System.Drawing.Color.FromArgb(red, green, blue);

                // Logging comes before the event, and Write catches its own failures, so a failed
                // log write still lets the handler run.
                ValtaVan.SystemMessageLog.SystemMessageLog.Instance.Write(szText);

                if (mbMessageCallback == true)
                {
                    ValtaVan.Event.MessageTextEventArgs args = new ValtaVan.Event.MessageTextEventArgs(szText, color);
                    // The handler runs on the calling thread; an exception it throws is caught
                    // below and written to the ExceptionLog.
                    mMessageEvent(this, args);
                }
            }
            catch (System.Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SytemMessageData.Text", e);
            }
        }

        /// <summary>
        /// Uses the same colour lookup and failure rules as Text but sends a fixed line of dots,
        /// which callers send after a message to separate it from the next.
        /// </summary>
        public void Divider(Message message)
        {
            try
            {
                string szVal1 = string.Empty;
                string szVal2 = string.Empty;
                string szVal3 = string.Empty;

                switch (message)
                {
                    case Message.Information:
                        {
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadInformationColourRed(ref szVal1);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadInformationColourGreen(ref szVal2);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadInformationColourBlue(ref szVal3);
                            break;
                        }
                    case Message.Warning:
                        {
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadWarningColourRed(ref szVal1);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadWarningColourGreen(ref szVal2);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadWarningColourBlue(ref szVal3);
                            break;
                        }
                    case Message.Error:
                        {
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadErrorColourRed(ref szVal1);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadErrorColourGreen(ref szVal2);
                            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetMessagePadErrorColourBlue(ref szVal3);
                            break;
                        }
                }

                int red = System.Convert.ToInt32(szVal1);
                int green = System.Convert.ToInt32(szVal2);
                int blue = System.Convert.ToInt32(szVal3);

                System.Drawing.Color color = System.Drawing.Color.FromArgb(red, green, blue);

                string szText = "..........................................................................";
          
                ValtaVan.SystemMessageLog.SystemMessageLog.Instance.Write(szText);

                if (mbMessageCallback == true)
                {
                    ValtaVan.Event.MessageTextEventArgs args = new ValtaVan.Event.MessageTextEventArgs(szText, color);
                    mMessageEvent(this, args);
                }
            }
            catch (System.Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SytemMessageData.Text", e);
            }
        }

        /// <summary>
        /// The first read builds the object through the private constructor, and later reads return
        /// that same object.
        /// </summary>
        public static SytemMessageData Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new SytemMessageData();
                }

                return mInstance;
            }
        }

        /// <summary>
        /// Turns the callback on for every later Text and Divider call on the shared instance.
        /// </summary>
        public void SetMessageEvent(ValtaVan.Event.MessageTextEventHandler messageEvent)
        {
            try
            {
                mbMessageCallback = true;
                mMessageEvent = new ValtaVan.Event.MessageTextEventHandler(messageEvent);
            }

            catch (System.Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SytemMessageData.SetMessageEvent", exception);
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to get an object, which starts with the callback
        /// off.
        /// </summary>
        private SytemMessageData()
        {
            mbMessageCallback = false;
        }
    }
}
