// Replacement for the BestHTTP plug-in: only the types and delegate signatures the code names; no
// request is ever sent.
using System;
using System.Collections.Generic;

namespace BestHTTP
{
    /// <summary>
    /// Empty in this stub, unlike BestHTTP's HTTPRequest, which holds the URI, method and callback
    /// and has Send.
    /// </summary>
    public class HTTPRequest { }
    public class HTTPResponse { }
    public enum HTTPMethods { Get = 0, Head = 1, Post = 2, Put = 3, Delete = 4, Patch = 5 }
    public enum HTTPRequestStates { Initial = 0, Queued = 1, Processing = 2, Finished = 3, Error = 4, Aborted = 5, ConnectionTimedOut = 6, TimedOut = 7 }

    public delegate void OnUploadProgressDelegate(HTTPRequest originalRequest, long uploaded, long uploadLength);
    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, long downloaded, long downloadLength);
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
    public delegate bool OnBeforeRedirectionDelegate(HTTPRequest originalRequest, HTTPResponse response, Uri redirectUri);
    public delegate void OnBeforeHeaderSendDelegate(HTTPRequest req);
    public delegate void OnHeaderEnumerationDelegate(string header, List<string> values);
}
