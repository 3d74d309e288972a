/*
 * Parses a server reply made of newline-separated key=value lines into a ServerResult holding the
 * response status, server id, error text and a name-keyed dictionary of SyncFile entries. The
 * "response=exit" and "error" keys also write to Globals, so their effect reaches code outside
 * this object. ServerError and ServerExit are only ever set to true, so each reply should be
 * parsed into a new instance.
 */
namespace LORVINOR {
    using System;
    using System.Collections.Generic;

    internal class ServerResult {
        public string ErrorMessage {
            get;
            set;
        }
        public bool ServerError {
            get;
            set;
        }
        public bool ServerOk {
            get;
            set;
        }
        public bool ServerExit {
            get;
            set;
        }
        public string ServerId {
            get;
            set;
        }
        public string LastFileName {
            get;
            set;
        }
        public Dictionary<string, SyncFile> ServerFiles {
            get;
            set;
        }

        public ServerResult() {
            this.ServerFiles = new Dictionary<string, SyncFile>();
        }

        /// <summary>
        /// Later lines overwrite earlier ones for id, error and filename; unknown keys and
        /// malformed lines are ignored.
        /// </summary>
        public bool ParseServerFilesList( string serverFilesString ) {
            var newLineSep = new[] { '\n', '\r' };
            var pairSep = new[] { '=' };
            var sep = new[] { "~~~" };
            var entries = serverFilesString.Split( newLineSep, System.StringSplitOptions.RemoveEmptyEntries );

            foreach ( var entry in entries ) {
                // A line needs exactly two parts: "key=" gives one part and a value containing '='
                // gives three, so both are skipped. Example: "file=a.txt~~~120" gives ["file",
                // "a.txt~~~120"].
                var pairs = entry.Split( pairSep, System.StringSplitOptions.RemoveEmptyEntries );

                if ( pairs.Length != 2 ) {
                    continue;
                }

                var varName = pairs[0];
                var varValue = pairs[1];

                switch ( varName ) {
                    case "id":
                        this.ServerId = varValue;
                        
                        break;
                    case "response":
                        switch ( varValue ) {
                            case "ok":
                                this.ServerOk = true;
                                
                                break;
                            case "error":
                                this.ServerOk = false;
                                this.ServerError = true;
                                
                                break;
                            case "exit":
                                this.ServerExit = true;
                                Globals.ServerExit = true;
                                
                                break;
                        }

                        break;
                    case "error":
                        this.ErrorMessage = varValue;
                        Globals.ServerLastError = varValue;

                        break;
                    case "file":
                        // The value is name and size joined by "~~~", so "a.txt~~~120" becomes
                        // name "a.txt" and size 120.
                        var fileInfo = varValue.Split( sep, System.StringSplitOptions.None );

                        if ( fileInfo.Length != 2 ) {
                            // Inside the switch, continue moves on to the next line rather than
                            // leaving the switch.
                            continue;
                        }

                        var file = new SyncFile();

                        file.Name = fileInfo[0];
                        // A size that is not a valid integer makes Convert.ToInt64 throw
                        // FormatException.
                        file.FileSize = Convert.ToInt64( fileInfo[1] );
                        file.Path = "";
                        file.PathAndName = "";
                        file.UploadAttempts = 0;

                        // Dictionary.Add throws ArgumentException if the same file name appears
                        // twice.
                        this.ServerFiles.Add( file.Name, file );
                        this.LastFileName = file.Name;

                        break;
                    case "filename":
                        this.LastFileName = varValue;

                        break;
                }
            }

            // Succeeds only if "response=ok" was seen and no error was flagged; "response=ok"
            // followed by "response=error" returns false.
            return this.ServerOk && !this.ServerError;
        }
    }

    internal class SyncFile {
        public string Name {
            get;
            set;
        }
        public string Path {
            get;
            set;
        }
        public string PathAndName {
            get;
            set;
        }
        public long FileSize {
            get;
            set;
        }
        public long UploadAttempts {
            get;
            set;
        }
        public bool SkipFile {
            get;
            set;
        }

        /// <summary>
        /// Returns Name, so a SyncFile shows as its file name when converted to text.
        /// </summary>
        public override string ToString() {
            return this.Name;
        }
    }
}
