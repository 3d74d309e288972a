using System.IO;

namespace LORVINOR
{
 /// <summary>
 ///  Used for logging
 /// </summary>
 public class FileLogger
 {

  #region Properties

  /// <summary>
  /// Filename and path
  /// </summary>
  public string FileNameAndPath { get; set; }

  #endregion

  #region Methods

  /// <summary>
  /// Points the log at the app data folder and starts it afresh for this run.
  /// </summary>
  public void StartFileLog()
  {
   FileNameAndPath = AppData.GetPath() + "Log.txt";
   DeleteLog();
  }

  /// <summary>
  /// Deletes the log.
  /// </summary>
  public void DeleteLog()
  {
   // An empty path turns deletion off; a missing file is not an error.
   if (FileNameAndPath == "") return;
   try
   {
    if (File.Exists(FileNameAndPath))
    {
     File.Delete(FileNameAndPath);
    }
   }
   catch
   {
    // Ignore any errors
   }
  }

  /// <summary>
  /// Adds the log.
  /// </summary>
  /// <param name="newData">The new data.</param>
  public void AddLog(string newData)
  {
   // An empty path turns logging off; any other failure is swallowed so logging never throws to
   // the caller.
   if (FileNameAndPath == "") return;
   try
   {
    if (!File.Exists(FileNameAndPath))
    {
     using (var sw = File.CreateText(FileNameAndPath))
     {
      sw.Close();
     }
    }

    if (File.Exists(FileNameAndPath))
    {
     using (var sw = File.AppendText(FileNameAndPath))
     {
      sw.WriteLine(newData);
     }
    }
   }
   catch
   {
    // Ignore any errors
   }
  }

  #endregion

 }
}
