/*
 * Reports messages through Windows Forms dialogs and the Windows Application event log, both
 * titled or sourced by the application's product name. Errors always try the event log and show a
 * dialog only on request; warnings show a dialog by default and log only when asked; info messages
 * only show a dialog.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace HCCalc.Utils
{
    public class EURCalcLog
    {
        public static void WriteErrorMessage(String messageLog, Boolean showmessage = false)
        {
            try
            {
                // Registers the source on first use so the entry can be written; any exception
                // from the check, registration or write is swallowed, so a logging failure never
                // blocks the dialog below.
                if (!EventLog.SourceExists(Application.ProductName))
                {
                    EventLog.CreateEventSource(Application.ProductName, "Application");
                }

                EventLog.WriteEntry(Application.ProductName, messageLog, EventLogEntryType.Error);
            }
            catch (Exception) { }
            

            if (showmessage)
            {
                MessageBox.Show(messageLog, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void WriteWarningMessage(String messageLog, Boolean showmessage = true, Boolean eventLog = false)
        {

            if (eventLog)
            {
                try
                {

                    if (!EventLog.SourceExists(Application.ProductName))
                    {
                        EventLog.CreateEventSource(Application.ProductName, "Application");
                    }

                    EventLog.WriteEntry(Application.ProductName, messageLog, EventLogEntryType.Warning);
                }
                catch (Exception) { }
            }
            

            if (showmessage)
            {
                MessageBox.Show(messageLog, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static void WriteInfoMessage(String messageLog, Boolean showmessage = true)
        {
            if (showmessage)
            {
                MessageBox.Show(messageLog, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns the button the user pressed; with the default buttons this is Yes, No or Cancel.
        /// </summary>
        public static DialogResult Question(String messageLog, MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel)
        {
            
            return MessageBox.Show(messageLog, Application.ProductName, buttons);

            
        }
    }
}
