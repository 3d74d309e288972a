using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Net;

namespace LORVINOR
{
 /// <summary>
 ///  Tools for helping out with http communications
 /// </summary>
 static class HttpTools
 {
  /// <summary>
  /// Downloads a file.
  /// </summary>
  /// <param name="remoteFileUrl">The remote file URL.</param>
  /// <param name="localFilePathAndName">Local  file path and name.</param>
  /// <returns>Boolean indicating successful download</returns>
  public static bool DownloadFile(string remoteFileUrl, string localFilePathAndName)
  {
   // Download the file
   WebClient webClient = new WebClient();
   // Any failure, such as a bad URL or an unwritable local path, returns false instead of
   // throwing.
   try
   {
    webClient.DownloadFile(remoteFileUrl, localFilePathAndName);
    return true;
   }
   catch (Exception)
   {
    return false;
   }
  }
 
  /// <summary>
  /// Performs an http GET
  /// </summary>
  /// <param name="url">Target url</param>
  /// <returns>string with results</returns>
  public static string HttpGet(string url)
  {
   try
   {
    WebRequest req = WebRequest.Create(url);
    // An error status raises WebException here, so it ends in the same empty string as an empty
    // body.
    WebResponse resp = req.GetResponse();
    Stream stream = resp.GetResponseStream();
    if (stream == null) return "";
    StreamReader sr = new StreamReader(stream);
    string results = sr.ReadToEnd();
    // Closing hands the connection back; left open, it holds one of the two a host may have.
    resp.Close();

    return results;
   }
   catch
   {
    return "";
   }
  }

  /// <summary>
  /// Makes an http post of a file
  /// </summary>
  /// <param name="url">Target url</param>
  /// <param name="filePathAndName">Local file name and path</param>
  /// <param name="fileName">File name</param>
  /// <param name="nameValuePairs">Key Value pairs to send with http request</param>
  /// <returns>string with results</returns>
  public static string HttpPostFile(string url, string filePathAndName, string fileName, Dictionary<string, string> nameValuePairs)
  {
   try
   {
    Guid guid = Guid.NewGuid();
    // A new GUID per request keeps the boundary from clashing with field values or file bytes.
    string boundary = "B0unD-Ary-" + guid;
    WebRequest req = WebRequest.Create(url);
    req.ContentType = "multipart/form-data; boundary=" + boundary;
    // The header carries the bare boundary; body delimiters are that value prefixed with two
    // dashes.
    boundary = "--" + boundary;
    req.Method = "POST";
    // A delimiter opens the body and follows each field, so the next part starts right after it.
    string postData = boundary + "\r\n";
    foreach (KeyValuePair<string, string> post in nameValuePairs)
    {
     postData += "Content-Disposition: form-data; name=\"" + post.Key + "\"\r\n\r\n" + post.Value + "\r\n";
     postData += boundary + "\r\n";
    }
    // The file is always sent as field "file" and labelled image/jpg whatever its content.
    postData += "Content-Disposition: form-data; name=\"file\"; filename=\"" + fileName + "\"\r\n";
    postData += "Content-Type: image/jpg\r\n\r\n";

    byte[] headerBytes = Encoding.UTF8.GetBytes(postData);
    string trail = "\r\n" + boundary + "--\r\n";
    byte[] fileBytes;
    using (BinaryReader sr = new BinaryReader(File.OpenRead(filePathAndName)))
    {
     // The int cast caps the file at int.MaxValue bytes, and the whole file is held in memory.
     fileBytes  = sr.ReadBytes((int)(sr.BaseStream.Length));
    }

    byte[] trailBytes = Encoding.UTF8.GetBytes(trail);

    // This must equal the three arrays written below, in this order, or the request fails.
    req.ContentLength = headerBytes.Length + fileBytes.Length + trailBytes.Length;
    req.GetRequestStream().Write(headerBytes, 0, headerBytes.Length);
    req.GetRequestStream().Write(fileBytes, 0, fileBytes.Length);
    req.GetRequestStream().Write(trailBytes, 0, trailBytes.Length);

    WebResponse resp = req.GetResponse();
    Stream stream = resp.GetResponseStream();
    if (stream != null)
    {
     StreamReader sr = new StreamReader(stream);
      string results = sr.ReadToEnd();
     resp.Close();
     return results;
    }
   return "";
   }
   catch
   {
    return "";
   }
  }

   /// <summary>
   /// Makes an http post
   /// </summary>
   /// <param name="url">Target url</param>
   /// <param name="nameValuePairs">Key Value pairs to send with http request</param>
   /// <returns>string with results</returns>
  public static string HttpPost(string url, Dictionary<string, string> nameValuePairs)
  {
   try
   {
    Guid guid = Guid.NewGuid();
    string boundary = "B0unD-Ary-" + guid;
    WebRequest req = WebRequest.Create(url);
    req.ContentType = "multipart/form-data; boundary=" + boundary;
    boundary = "--" + boundary;
    req.Method = "POST";
    string postData = boundary + "\r\n";
    foreach (KeyValuePair<string, string> post in nameValuePairs)
    {
     postData += "Content-Disposition: form-data; name=\"" + post.Key + "\"\r\n\r\n" + post.Value + "\r\n";
     postData += boundary + "\r\n";
    }
    // The last delimiter closes the body: two dashes in place of its line break.
    postData = postData.Remove(postData.Length - 2) + "--\r\n";
    // Length comes from the UTF-8 bytes, not the string, so non-ASCII text is counted right.
    byte[] postBytes = Encoding.UTF8.GetBytes(postData);
    
    req.ContentLength = postBytes.Length;
    req.GetRequestStream().Write(postBytes, 0, postBytes.Length);
    WebResponse resp = req.GetResponse();
    Stream stream = resp.GetResponseStream();
    if (stream != null)
    {
     StreamReader sr = new StreamReader(stream);
     string results = sr.ReadToEnd();
     resp.Close();
     return results;
    }
    return "";
   }
   catch
   {
    return "";
   }
  }
 }
}
