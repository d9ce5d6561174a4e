using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Renrevio.DStreamX2wcf;
using Telletor.Log;
using ICSharpCode.SharpZipLib.Zip;
using RENREVIO.Common;
using Renrevio.SecurityMgr.Bus;

namespace RENREVIO.DpwXfr.dStreamX2 {
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "System.ServiceModel", "4.0.0.0" )]
	public class Service1Client : System.ServiceModel.ClientBase<IService1>, IService1 {

		public Service1Client() {
		}

		public Service1Client( string endpointConfigurationName )
			: base( endpointConfigurationName ) {
		}

		public Service1Client( string endpointConfigurationName, string remoteAddress )
			: base( endpointConfigurationName, remoteAddress ) {
		}

		public Service1Client( string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress )
			: base( endpointConfigurationName, remoteAddress ) {
		}

		public Service1Client( System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress )
			: base( binding, remoteAddress ) {
		}

		public string LogonChallenge( string user, string machineId ) {
			return base.Channel.LogonChallenge( user, machineId );
		}

		public bool Logon( string pwd ) {
			return base.Channel.Logon( pwd );
		}

		public int CheckInputHash( out string fileNameRcvd, byte[] newHash ) {
			return base.Channel.CheckInputHash( out fileNameRcvd, newHash );
		}

		public bool SendFileInfo( byte[] hash, int totalLength ) {
			return base.Channel.SendFileInfo( hash, totalLength );
		}

		public bool UpLoadFiletoX2( byte[] data, int length ) {
			return base.Channel.UpLoadFiletoX2( data, length );
		}

		public Renrevio.DStreamX2wcf.DownloadFileInfo GetDownloadFileInfo() {
			return base.Channel.GetDownloadFileInfo();
		}

		public byte[] GetFileFromX2( int offset ) {
			return base.Channel.GetFileFromX2( offset );
		}

		public int SendToHost() {
			return base.Channel.SendToHost();
		}

		public bool GetStatus( out string Status ) {
			return base.Channel.GetStatus( out Status );
		}

		public void Close( bool success ) {
			base.Channel.Close( success );
		}
	}

}

namespace RENREVIO.DpwXfr
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        private ObservableCollection<string> logItems = new ObservableCollection<string>();
        private static Telletor.Log.Logger log;

        private Task task;

        public MainWindow()
        {
            this.DataContext = this;
            InitializeComponent();

            ProgressIsIndeterminate = false;

            string iniPath = App.CmdLineArgs["IniPath"];
            var la = new LastAccess(iniPath);

            var logFileName = string.Format("DpwXferActivity.log");
            logFile = Path.Combine(la.ExportsPath, logFileName);

            this.Closing += new System.ComponentModel.CancelEventHandler(MainWindow_Closing);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<string> LogItems
        {
            get { return logItems; }
        }

        private long bytesTransferred;
        private long totalFileLength;
        private bool progressIsIndeterminate;
        private string logFile;
        private bool success;

        public long FileLength
        {
            get { return totalFileLength; }
            set
            {
                totalFileLength = value;
                OnPropertyChanged("FileLength");
            }
        }

        public long BytesTransferred
        {
            get { return bytesTransferred; }
            set
            {
                bytesTransferred = value;
                OnPropertyChanged("BytesTransferred");
            }
        }

        public bool ProgressIsIndeterminate
        {
            get { return progressIsIndeterminate; }
            set
            {
                progressIsIndeterminate = value;
                OnPropertyChanged("ProgressIsIndeterminate");
            }
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private void Window_ContentRendered( object sender, EventArgs e )
        {
            task = Task.Factory.StartNew( () => { TransmitData(); } );
        }

        private static bool dieThread = false;
        private static string machineId;
        void MainWindow_Closing( object sender, CancelEventArgs e )
        {
            dieThread = true;
            while( task.Status == TaskStatus.Running )
                Thread.Sleep( 500 );
        }

        private enum Step { Upload, SentToHost, GetSendStatus, GetFromServer, Unpack, Done, Abort };

        private void TransmitData()
        {
            const int transferLoopCount = 3;
            Thread.Sleep( 0 );
            RENREVIO.DpwXfr.dStreamX2.Service1Client dstreamX2 = null;
            Step step;
            try
            {
                bool loggedOn = false;
                step = Step.Upload;
                int retryCount = 0;
                byte[] newHash = new byte[20];
                do
                {
                    if( dieThread )
                        return;
                    if( !loggedOn )
                    {
                        dstreamX2 = new RENREVIO.DpwXfr.dStreamX2.Service1Client();
                        loggedOn = Logon( dstreamX2 );
                        if( step == Step.Upload )
                        {
                            string fileNameSent;
                            var sha = new SHA1Managed();
                            sha.Initialize();
                            var fileToComputeHash = App.CmdLineArgs["FileToSend"];
                            using( var sr = new StreamReader( fileToComputeHash ) )
                            {
                                string text = sr.ReadToEnd();
                                newHash = sha.ComputeHash( Encoding.ASCII.GetBytes( text ) );
                            }
                            step = (Step)dstreamX2.CheckInputHash( out fileNameSent, newHash );
                        }
                    }
                    switch( step )
                    {
                        case Step.Upload:
                            {
                                LogMsg( "Sending file to server" );
                                var loop = UploadData( dstreamX2, loggedOn, newHash );
                                if( loop )
                                    step = Step.SentToHost;
                                else
                                {
                                    GetErrors( dstreamX2 );
                                    step = Step.Abort;
                                }
                                break;
                            }
                        case Step.SentToHost:
                            {
                                LogMsg( "Send file to host for processing" );
                                this.Dispatcher.BeginInvoke( new Action( () => ProgressIsIndeterminate = true ) );
                                var result = dstreamX2.SendToHost();
                                if( result == 0 )
                                    step = Step.GetSendStatus;
                                else
                                {
                                    GetErrors( dstreamX2 );
                                    step = Step.Abort;
                                }
                                break;
                            }
                        case Step.GetSendStatus:
                            {
                                try
                                {
                                    bool breakOut = false;
                                    bool aborted = false;
                                    int intervalBetweenStatus = 0;
                                    GetStatus( dstreamX2, ref breakOut, ref aborted, ref intervalBetweenStatus );
                                    if( dieThread )
                                        return;
                                    if( !breakOut )
                                    {
                                        var timedOut = " Timed Out.";
                                        LogMsg( timedOut );
                                        Thread.Sleep( 1000 ); // allow time to report error
                                        if( retryCount < transferLoopCount - 1 )
                                        {
                                            retryCount++;
                                            LogMsg( "Attempting to reconnect..." );
                                            break;
                                        }
                                        else
                                        {
                                            LogMsg( "Transmission failed." );
                                            return;
                                        }
                                    }
                                    else if( aborted )
                                    {
                                        var abortedMsg = " Aborted ";
                                        LogMsg( abortedMsg );
                                        Thread.Sleep( 10000 ); // allow time to report error
                                        step = Step.Abort;
                                        break;
                                    }
                                    step = Step.GetFromServer;
                                }
                                catch( Exception ex )
                                {
                                    LogMsg( string.Format( "Error getting status from server.  {0}", ex.Message ) );
                                    if( retryCount < 3 )
                                    {
                                        retryCount++;
                                        loggedOn = false;
                                        break;
                                    }
                                    step = Step.Abort;
                                }
                                break;
                            }
                        case Step.GetFromServer:
                            {
                                LogMsg( "Downloading file from server" );
                                this.Dispatcher.BeginInvoke( new Action( () => ProgressIsIndeterminate = false ) );
                                string outFile;
                                bool fileDownloaded = DownloadData( dstreamX2, out outFile );
                                if( fileDownloaded )
                                {
                                    LogMsg( "File completely downloaded and decompressed." );
                                    using( var fs = new FileStream( outFile, FileMode.Open, FileAccess.Write, FileShare.Write ) )
                                    {
                                        fs.Seek( 49, SeekOrigin.Begin );
                                        byte tx = 4;
                                        fs.WriteByte( tx );
                                    }
                                    LogMsg( "File ready for processing." );
                                    Thread.Sleep( 5000 );
                                    success = true;
                                    step = Step.Done;
                                }
                                else
                                {
                                    GetErrors( dstreamX2 );
                                    step = Step.Abort;
                                }
                                break;
                            }
                        default:
                            break;
                    }
                } while( step != Step.Done && step != Step.Abort );
                if( step == Step.Abort )
                    return;
            }
            catch( Exception e )
            {
                LogMsg( e.Message );
                return;
            }
            finally
            {
                if( dstreamX2 != null && dstreamX2.State == CommunicationState.Opened )
                {
                    dstreamX2.Close( success );
                }

            }
            this.Dispatcher.BeginInvoke( new Action( () => this.Close() ) );
        }

        private void GetErrors( RENREVIO.DpwXfr.dStreamX2.Service1Client dstreamX2 )
        {
            string callStatus;
            if( dstreamX2.GetStatus( out callStatus ) )
                foreach( var stStr in callStatus.Split( '\n' ) )
                {
                    var st = stStr;
                    st = st.Trim();
                    if( st != string.Empty && st.Length > 0 )
                    {
                        LogMsg( st );
                    }
                }
        }

        private bool DownloadData( RENREVIO.DpwXfr.dStreamX2.Service1Client dstreamX2, out string outFile )
        {
            outFile = string.Empty;
            var bytesRecvd = 0;
            var retryCount = 0;
            var loggedOn = true;
            var directory = Path.GetDirectoryName( App.CmdLineArgs["FileToSend"] );
            var file = Path.Combine( directory, "BraleVio.511.zip" );
            try
            {
                Renrevio.DStreamX2wcf.DownloadFileInfo fileInformation = dstreamX2.GetDownloadFileInfo();
                this.Dispatcher.BeginInvoke( new Action( () => FileLength = fileInformation.FileLength ) );

                using( var fs = new StreamWriter( file ) )
                {
                    do
                    {
                        try
                        {
                            if( !loggedOn )
                            {
                                dstreamX2 = new RENREVIO.DpwXfr.dStreamX2.Service1Client();
                                loggedOn = Logon( dstreamX2 );
                                if( !loggedOn )
                                {
                                    LogMsg( "Authentication on server failed." );
                                    break;
                                }
                            }
                            byte[] fileBuffer = dstreamX2.GetFileFromX2( bytesRecvd );

                            fs.BaseStream.Write( fileBuffer, 0, fileBuffer.Length );
                            bytesRecvd += fileBuffer.Length;
                            this.Dispatcher.BeginInvoke( new Action( () => BytesTransferred = bytesRecvd ) );
                        }
                        catch( Exception ex )
                        {
                            if( retryCount < 3 )
                            {
                                loggedOn = false;
                                retryCount++;
                                continue;
                            }
                            LogMsg( string.Format( "Download failed.  {0}", ex.Message ) );
                            return false;
                        }
                    } while( fileInformation.FileLength > bytesRecvd );
                }
                var sha = new SHA1Managed();
                sha.Initialize();
                byte[] newHash = new byte[20];
                using( var sr = new StreamReader( file ) )
                {
                    var text = sr.ReadToEnd();
                    newHash = sha.ComputeHash( Encoding.ASCII.GetBytes( text ) );
                }
                var valid = true;
                if( valid && fileInformation.FileHash.Length != newHash.Length )
                    valid = false;
                if( valid )
                {
                    for( int i = 0; i < fileInformation.FileHash.Length; i++ )
                    {
                        if( fileInformation.FileHash[i] != newHash[i] )
                        {
                            valid = false;
                            break;
                        }
                    }
                }
                if( !valid )
                {
                    LogMsg( "Error: File downloaded is not valid" );
                    return false;
                }
            }
            catch( Exception )
            {
                LogMsg( "File download failed" );
                return false;
            }
            try
            {
                var fz = new FastZip();
                fz.ExtractZip( file, directory, "Bralevio.511" );
            }
            catch( Exception exFz )
            {
                LogMsg( string.Format( "Failed to decompress 511 file.  {0}", exFz.Message ) );
                return false;
            }
            try
            {
                File.Delete( Path.Combine( directory, "BRALEVIO.511" ) );
                var file511 = GetLast511FileInDirectory( new DirectoryInfo( directory ) );
                outFile = Path.Combine( directory, "BRALEVIO.511" );
                File.Move( file511.FullName, outFile );
            }
            catch( Exception ex )
            {
                LogMsg( string.Format( "Failed renaming 511 file.  {0}", ex.Message ) );
                return false;
            }

            return true;
        }

        private FileInfo GetLast511FileInDirectory( DirectoryInfo directoryInfo )
        {
            FileInfo[] files = directoryInfo.GetFiles( @"BraleVio.511.*" );
            FileInfo fileInfo = null;
            var lastAccessTime = DateTime.MinValue;
            foreach( var file in files )
            {
                if( !file.Name.Contains( ".hash" ) && file.LastAccessTime > lastAccessTime )
                {
                    fileInfo = file;
                    lastAccessTime = file.LastAccessTime;
                }
            }
            return fileInfo;
        }

        private bool Logon( RENREVIO.DpwXfr.dStreamX2.Service1Client dstreamX2 )
        {
            bool loggedon = false;
            var userName = App.CmdLineArgs["UserName"];
            var random = dstreamX2.LogonChallenge( userName, machineId );
            var pwd = App.CmdLineArgs["Password"];
            // create the encryption object with a private key 
            Encryption enc = new Encryption( @"ENCRYPTION_KEY_PREFIX_PLACEHOLDER" + random, Encryption.Algorithm.TripleDES );
            // encrypt the string
            var encStrResult = enc.Encrypt( pwd );

            try
            {
                loggedon = dstreamX2.Logon( encStrResult );
            }
            catch( System.ServiceModel.Security.SecurityAccessDeniedException ex )
            {
                LogMsg( string.Format( "Error logging in to server - {0}", ex.Message ) );
            }
            LogMsg( "Logged on to server" );
            return loggedon;
        }

        private bool UploadData( RENREVIO.DpwXfr.dStreamX2.Service1Client dstreamX2, bool loggedOn, byte[] hash )
        {
            var fileName = string.Empty;
            try
            {
                var fastZip = new ICSharpCode.SharpZipLib.Zip.FastZip();
                var directory = Path.GetDirectoryName( App.CmdLineArgs["FileToSend"] );
                fileName = System.IO.Path.Combine( directory, "BraleVio510.zip" );
                fastZip.CreateZip( fileName, directory, false, @"Bralevio.510$" );
            }
            catch( Exception exZip )
            {
                LogMsg( string.Format( "Failed to compress 510 file.  {0}", exZip.Message ) );
            }

            int retryCount = 0;
            int offset = 0;
            long totalLength = 0;
            var buffer = new byte[0x2000];
            int size = 0;
            bool ok = false;
            try
            {
                using( var fs = new StreamReader( fileName ) )
                {
                    totalLength = fs.BaseStream.Length;
                    this.Dispatcher.BeginInvoke( new Action( () => FileLength = totalLength ) );
                    if( !dstreamX2.SendFileInfo( hash, (int)totalLength ) )
                        loggedOn = false;

                    do
                    {
                        try
                        {
                            if( !loggedOn )
                            {
                                dstreamX2 = new RENREVIO.DpwXfr.dStreamX2.Service1Client();
                                loggedOn = Logon( dstreamX2 );
                                if( !loggedOn )
                                {
                                    LogMsg( "Authentication on server failed." );
                                    break;
                                }
                                if( !dstreamX2.SendFileInfo( hash, (int)totalLength ) )
                                    loggedOn = false;
                            }

                            if( fs.BaseStream.Position == offset )
                            {
                                Array.Clear( buffer, 0, 0x2000 );
                                size = fs.BaseStream.Read( buffer, 0, 0x2000 );
                            }
                            ok = false;
                            ok = dstreamX2.UpLoadFiletoX2( buffer, size );
                        }
                        catch( Exception exUpload )
                        {
                            if( retryCount < 3 )
                            {
                                LogMsg( "Error sending block of data to server.  Retrying..." );
                                loggedOn = false;
                                retryCount++;
                                continue;
                            }
                            LogMsg( string.Format( "Upload failed.  {0}", exUpload.Message ) );
                            return false;
                        }
                        retryCount = 0;
                        offset += size;
                        this.Dispatcher.BeginInvoke( new Action( () => BytesTransferred = offset ) );
                    } while( offset < totalLength );
                }
            }
            catch( Exception )
            {
                return false;
            }
            return ok;
        }

        private void GetStatus( RENREVIO.DpwXfr.dStreamX2.Service1Client dstreamX2, ref bool loopBreak, ref bool aborted, ref int intervalBetweenStatus )
        {
            do
            {
                var half = 500;
                Thread.Sleep( half );
                string callStatus;
                var gotStatus = dstreamX2.GetStatus( out callStatus );
                if( dieThread )
                    return;
                if( gotStatus )
                {
                    if( callStatus.Length == 0 )
                    {
                        if( intervalBetweenStatus > 60000 )
                            return;
                        Thread.Sleep( half );
                        intervalBetweenStatus = intervalBetweenStatus + half;
                        continue;
                    }
                    else
                        intervalBetweenStatus = 0;
                    foreach( var stStr in callStatus.Split( '\n' ) )
                    {
                        var st = stStr;
                        st = st.Trim();
                        if( st != string.Empty && st.Length > 0 )
                        {
                            LogMsg( st );
                            if( st == "done" )
                            {
                                var sentMsg = "Send to server complete";
                                LogMsg( sentMsg );
                                loopBreak = true;
                                break;
                            }
                            else if( st == "aborted" )
                            {
                                loopBreak = true;
                                aborted = true;
                                break;
                            }
                        }
                    }
                }
            } while( !loopBreak );
        }

        private delegate void LogMsgDelegate( string msg );
        private void LogMsg( string msg )
        {
            if( !this.Dispatcher.CheckAccess() )
            {
                // Invoke the delegate
                this.Dispatcher.BeginInvoke( new MainWindow.LogMsgDelegate( this.LogMsg ), msg );
                return;
            }
            var logMsg = string.Format( "{0} - {1}", DateTime.Now.ToString( "MM/dd/yyyy hh:mm:ss" ), msg );
            logItems.Add( logMsg );
            logListBox.ScrollIntoView( logMsg );
            using( var swLogFile = new StreamWriter( logFile, true ) )
            {
                swLogFile.WriteLine( logMsg );
                swLogFile.Flush();
            }
        }

        private void Cancel_Click( object sender, RoutedEventArgs e )
        {
            dieThread = true;
            this.Close();
        }
    }
}
