// Replacement for the BestHTTP plug-in: only the types and delegate signatures the code names; no
// request is ever sent.
using System;
using System.Collections.Generic;

namespace BestHTTP
{
    public class HTTPRequest { }
    public class HTTPResponse { }

    public delegate void OnUploadProgressDelegate(HTTPRequest originalRequest, long uploaded, long uploadLength);
    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, long downloaded, long downloadLength);
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
    public delegate bool OnBeforeRedirectionDelegate(HTTPRequest originalRequest, HTTPResponse response, Uri redirectUri);
    public delegate void OnBeforeHeaderSendDelegate(HTTPRequest req);
    public delegate void OnHeaderEnumerationDelegate(string header, List<string> values);
}
