namespace WinDia
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using InterfaceManagerV4Lib;

    /// <summary>
    /// Globale Klasse für die Ereignisbehandlung der Anwendungs-DLL InterfaceManager.
    /// </summary>
    class ManagedSink : _ICommandInterfaceEvents
    {
        /// <summary>
        /// Stays null if the constructor receives something that is not a BackgroundWorker. Every
        /// handler then fails, and its catch shows the error.
        /// </summary>
        public BackgroundWorker worker;

        /// <summary>
        /// Konstruktor der Klasse ManagedSink
        /// </summary>
        /// <param name="hintergrundWorker"></param>
        public ManagedSink(object hintergrundWorker)
        {
            // "as" gives null instead of throwing for the wrong type.
            worker = hintergrundWorker as BackgroundWorker;
        }

        /// <summary>
        /// Methode zur Fortschrittsanzeige bei der Datenübertragung, teilt die Datenübertragung im Hintergrund mit.
        /// Es erfolgt ebenfalls die Aktualisierung der Progressbar im Hauptdialog.
        /// </summary>
        /// <param name="iBlockId"></param>
        /// <param name="lProgress"></param>
        /// <param name="strInfo"></param>
        public void IfmProgressMessage(short iBlockId, short lProgress, string strInfo)
        {
            try
            {
                // Block id and info text are joined with " | ", so the receiver can split them
                // apart again.
                string userState = iBlockId.ToString() + " | " + strInfo;
                // ReportProgress throws if the worker does not have WorkerReportsProgress set. The
                // catch turns that into a message box.
                worker.ReportProgress(lProgress, userState);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        /// <summary>
        /// Rückmeldung bei Fehler
        /// </summary>
        /// <param name="lTraceId"></param>
        /// <param name="strTrace"></param>
        public void IfmTraceMessage(int lTraceId, string strTrace)
        {
            try
            {
                // Fixed percentage 500 marks trace messages, apart from real progress values. The
                // ProgressChanged handler must branch on it.
                worker.ReportProgress(500, strTrace);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Methode zur Fortschrittsanzeige bei der Datenübertragung, teilt die Datenübertragung im Hintergrund mit. Es erfolgt ebenfalls die Aktualisierung der Statusanzeige im Hauptdialog.
        /// </summary>
        /// <param name="lStatus"></param>
        /// <param name="strStatus"></param>
        public void IfmStatusMessage(int lStatus, string strStatus)
        {
            try
            {
                // Separator here is "|" with no spaces, unlike the progress message, so parsing
                // must allow for both forms.
                string userState = lStatus.ToString() + "|" + strStatus;
                // Fixed value 1000 marks status messages for the ProgressChanged handler.
                worker.ReportProgress(1000, userState);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
