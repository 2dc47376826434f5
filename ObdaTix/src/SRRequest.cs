/*
 * Typed readers for query-string values of the current HTTP request. Each one maps a missing key
 * to a default and any exception, including no current request, to a fallback.
 */
using System;
using System.Web;

public static class SRRequest
{
    /// <summary>
    /// A missing key gives -1 and an unparsable value gives 0, e.g. "?id=7" gives 7 and "?id=abc"
    /// or "?id=" gives 0.
    /// </summary>
    public static int GetQueryint(string queryString)
    {
        try
        {
            return HttpContext.Current.Request.QueryString[queryString] == null ?
                -1 : Convert.ToInt32(HttpContext.Current.Request.QueryString[queryString]);
        }
        catch (Exception)
        {
            return 0;
        }
    }

    public static string GetQuerystring(string queryString)
    {
        try
        {
            return HttpContext.Current.Request.QueryString[queryString] == null ?
                string.Empty : HttpContext.Current.Request.QueryString[queryString].ToString();
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
    /// <summary>
    /// A missing key and an unparsable date both give 2000-01-01, so callers cannot tell the two
    /// apart.
    /// </summary>
    public static DateTime GetQueryDateTime(string queryString)
    {
        try
        {
            return HttpContext.Current.Request.QueryString[queryString] == null ?
                new DateTime(2000, 1, 1) : Convert.ToDateTime(HttpContext.Current.Request.QueryString[queryString]);
        }
        catch (Exception)
        {
            return new DateTime(2000, 1, 1);
        }
    }

    /// <summary>
    /// Gives null when the key is missing or the value is not a form Convert.ToBoolean accepts,
    /// such as "true" or "False".
    /// </summary>
    public static bool? GetQuerybool(string queryString)
    {
        try
        {
            return HttpContext.Current.Request.QueryString[queryString] == null ?
                 new bool?() : Convert.ToBoolean(HttpContext.Current.Request.QueryString[queryString]);
        }
        catch (Exception)
        {
            return new bool?();
        }
    }
}
