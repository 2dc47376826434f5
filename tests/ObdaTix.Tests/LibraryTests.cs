/*
 * Checks library helpers on their own: string compression and hashing, lunar dates, reading a
 * number from a fetched HTML page, opening hours, query-string readers and the licence gate on
 * login. None of them seeds a user or starts the UI thread. The URL test serves pages from a local
 * HttpListener on a background thread, and the query test installs an HttpContext for its
 * duration.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using ObdaTix.Common;
using ObdaTix.ManageSystem.ClientLibrary.ObdaTix;
using ObdaTix.ManageSystem.Library.DataRelated;
using ObdaTix.ManageSystem.Library.Server;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void CompressAndExtractRoundTrip()
    {
        // Runs are written as the character, then its count, with no count above 9: 12 x's become
        // x9 then x3, and single letters still carry a count of 1.
        string text = new string('x', 12) + "ab";
        Assert.Equal("x9x3a1b1", SRFun.CompressString(text));
        Assert.Equal(text, SRFun.ExtractString(SRFun.CompressString(text)));
    }

    [Fact]
    public void EncryptIsStableAndOneWayAndReversiblePairRoundTrips()
    {
        // Mode 1 gives a fixed 32-character uppercase hex digest: the same input always hashes the
        // same, and the plain text does not appear in it.
        Assert.Equal("C4CA4238A0B923820DCC509A6F75849B", SRFun.Encrypt("1", 1));
        Assert.Equal(SRFun.Encrypt("secret", 1), SRFun.Encrypt("secret", 1));
        Assert.DoesNotContain("secret", SRFun.Encrypt("secret", 1));
        // Unlike Encrypt, EncodeReversible can be undone by DecodeReversible, including the
        // Chinese text and the pipe separator.
        string encoded = SRFun.EncodeReversible("张三|pwd");
        Assert.NotEqual("张三|pwd", encoded);
        Assert.Equal("张三|pwd", SRFun.DecodeReversible(encoded));
    }

    [Fact]
    public void ChinaDateTimeGivesLunarDateAndText()
    {
        var c = new ChinaDateTime();
        // 2024-02-10 is the Spring Festival: lunar 1/1.
        Assert.Equal(new DateTime(2024, 1, 1), c.GetChinaDateTime(new DateTime(2024, 2, 10)));
        // On the first day of a lunar month the text is the month name; on other days it is the
        // day name, as 初五 shows.
        Assert.Equal("一月", c.GetChinaDateTimestr(new DateTime(2024, 2, 10)));
        // 2023 has a leap second month; 2023-06-22 (Dragon Boat) is lunar 5/5.
        Assert.Equal(new DateTime(2023, 5, 5), c.GetChinaDateTime(new DateTime(2023, 6, 22)));
        Assert.Equal("初五", c.GetChinaDateTimestr(new DateTime(2023, 6, 22)));
        // 2024-12-01 is lunar 11/1.
        Assert.Equal("十一月", c.GetChinaDateTimestr(new DateTime(2024, 12, 1)));
        // Dates outside the converter's range throw a plain Exception, the exact type
        // Assert.Throws requires, while the text variant returns an empty string instead.
        Assert.Throws<Exception>(() => c.GetChinaDateTime(new DateTime(1800, 1, 1)));
        Assert.Equal("", c.GetChinaDateTimestr(new DateTime(1800, 1, 1)));
    }

    [Fact]
    public void GetJGFromUrlReadsTheNumberInTheBody()
    {
        // A random port from 20000 to 39999 makes a clash with another listener unlikely.
        int port = 20000 + new Random().Next(20000);
        using (var listener = new HttpListener())
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // The pages are served in order, one per request: the first has 42 surrounded by
            // whitespace and markup, the second has no number.
            var pages = new[] { "<html><body>\r\n 42 \r\n</body></html>", "<html><body>none</body></html>" };
            var server = new Thread(() =>
            {
                foreach (string page in pages)
                {
                    var ctx = listener.GetContext();
                    byte[] bytes = Encoding.UTF8.GetBytes(page);
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
            server.Start();
            var h = new HtmlExecute();
            Assert.Equal(42, h.GetJGFromUrl("http://127.0.0.1:" + port + "/a"));
            // -100 comes back when no number can be read from the body.
            Assert.Equal(-100, h.GetJGFromUrl("http://127.0.0.1:" + port + "/b"));
            // Waits at most five seconds for the server thread once both requests have been
            // served.
            server.Join(5000);
        }
    }

    [Fact]
    public void OpeningTimeChecksWeekdayAndHours()
    {
        // Only Monday is enabled, and StartTimeSeconed acts as the minute, so the window runs from
        // 9:30 to 18:00.
        var t = new SROpeningTime { StartTimeHour = 9, StartTimeSeconed = 30, EndTimeHour = 18, EndTimeSeconed = 0, IsEnableWeek1 = true };
        // 2026-12-14 is a Monday, 2026-12-15 a Tuesday.
        Assert.False(t.IsEnableTime(new DateTime(2026, 12, 15, 10, 0, 0)));
        Assert.True(t.IsEnableTime(new DateTime(2026, 12, 14, 10, 0, 0)));
        Assert.True(t.IsEnableTime(new DateTime(2026, 12, 14, 9, 30, 0)));
        // The end is checked to the minute: 18:00:59 still counts, while 18:01 does not.
        Assert.True(t.IsEnableTime(new DateTime(2026, 12, 14, 18, 0, 59)));
        Assert.False(t.IsEnableTime(new DateTime(2026, 12, 14, 9, 29, 0)));
        Assert.False(t.IsEnableTime(new DateTime(2026, 12, 14, 18, 1, 0)));
    }

    [Fact]
    public void RequestReadsQueryValues()
    {
        // The static readers read HttpContext.Current, so a request with this query string is
        // installed there; the finally block clears it so it cannot reach other tests.
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/a.aspx", "n=5&s=abc&d=2020-03-04&b=True&bad=x"), new HttpResponse(TextWriter.Null));
        try
        {
            Assert.Equal(5, SRRequest.GetQueryint("n"));
            // Missing ints give -1 and unparsable ones 0; missing strings give an empty string;
            // missing dates give 2000-01-01; bools are null when missing or unparsable.
            Assert.Equal(-1, SRRequest.GetQueryint("missing"));
            Assert.Equal(0, SRRequest.GetQueryint("bad"));
            Assert.Equal("abc", SRRequest.GetQuerystring("s"));
            Assert.Equal("", SRRequest.GetQuerystring("missing"));
            Assert.Equal(new DateTime(2020, 3, 4), SRRequest.GetQueryDateTime("d"));
            Assert.Equal(new DateTime(2000, 1, 1), SRRequest.GetQueryDateTime("missing"));
            Assert.True(SRRequest.GetQuerybool("b"));
            Assert.Null(SRRequest.GetQuerybool("missing"));
            Assert.Null(SRRequest.GetQuerybool("bad"));
        }
        finally
        {
            HttpContext.Current = null;
        }
    }

    [Fact]
    public void LoginIsRefusedByTheLicenceCheck()
    {
        var login = new SRLogin();
        // The form and the web login both return AuthorizeExpired, which is why Seed fills Param
        // through Ui.LoginAs instead of logging in.
        Assert.Equal(SRLogin.SRLoginResultType.AuthorizeExpired, login.Form_ValidateUserAndSetSession("Admin", "1"));
        Assert.Equal(SRLogin.SRLoginResultType.AuthorizeExpired, login.Web_ValidateUserAndSetSession("Admin", "1"));
    }
}
