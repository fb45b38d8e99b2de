using System.IO.Ports;
using System;
using System.IO;
using System.Threading;

namespace calib323_pc
{
    /// <summary>
    /// Silly workaround to fix basestream closing issue in mono on posix systems.
    /// See https://bugzilla.xamarin.com/show_bug.cgi?id=1990
    /// This will remember the basestream even if the original .net serialport has nulled
    /// it out on a failed open attempt.
    /// MySerialPort.Open() must be used instead of SerialPort.Open()
    /// </summary>
    public class MySerialPort : SerialPort
    {
        /// <summary>
        /// Set only after base.Open() returns, so Dispose can tell a port this type opened from one
        /// that was never opened.
        /// </summary>
        private bool userOpen = false;
        private Stream openBaseStream = null;

        /// <summary>
        /// Mono never raises SerialPort.DataReceived, so this event takes its place and is raised
        /// by the reader thread that Open() starts.
        /// </summary>
        public new event SerialDataReceivedEventHandler DataReceived;
        private volatile Thread reader = null;

        /// <summary>
        /// This hides SerialPort.Open rather than overriding it, so a call through a SerialPort
        /// reference skips the bookkeeping below.
        /// </summary>
        public void Open()
        {
            base.Open();
            //if SerialPort.Open() was successful (has not thrown) then the we
            //can remember all the values we need for the basestream and the open state.
            this.userOpen = true;
            // Captured while the port is open, because the inherited BaseStream may be null by the
            // time Dispose runs.
            this.openBaseStream = this.BaseStream;

            // Only one reader runs: the previous one ends once it is no longer the current reader.
            Thread previous = reader;
            reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            if (previous != null)
            {
                previous.Join();
            }
            reader.Start();
        }

        /// <summary>
        /// Raises DataReceived while bytes wait, until the port closes or another Open() replaces
        /// this reader.
        /// </summary>
        private void ReadLoop()
        {
            while (reader == Thread.CurrentThread && this.IsOpen)
            {
                try
                {
                    if (this.BytesToRead > 0 && DataReceived != null)
                    {
                        DataReceived(this, null);
                    }
                }
                catch (Exception)
                {
                    // The port was closed while it was read: the loop condition ends the reader.
                }
                Thread.Sleep(5);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // True only when this type opened the port and it has since stopped being open.
            if(userOpen && !this.IsOpen)
            {
                //In mono when the open call failed the BaseStream is null, yet the
                //BaseStream.Close is still called! This is to avoid the exception.
                try
                {
                    // Cleared before Close so a later Dispose call does not try the stored stream
                    // again.
                    userOpen = false;
                    if (disposing)
                    {
                        openBaseStream.Close();
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    //swallow the exception here, for some reason the Close() call on the windows
                    //platform causes this spurious exception.
                }
            }
            //For windows platform.
            //It seems the windows platform actually calls BaseStream.Close() even if the serialport is already closed.
            //However, we are not doing this here
            //because Serialport probably had already nulled it out. So to be safe we will call the base Dispose and then call
            //Close on our "remembered" basestream.
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
                // If base.Dispose throws, the stored stream, if any, is closed and disposal is
                // attempted once more, so a second failure reaches the caller.
                userOpen = false;
                if (disposing && openBaseStream != null)
                {
                    openBaseStream.Close();
                }
                base.Dispose(disposing);
            }
        }
    }
}
