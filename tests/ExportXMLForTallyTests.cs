/*
 * Drives the served page through PageClient and checks its effects in the finance database through
 * Db. Each test seeds a college code of its own, so tests do not share receipts. OpenAt selects
 * that college and sets both dates to 5 April 2016, which puts R1, R2, C1 and B1 in range and
 * leaves R3 out. Download checks the file headers and the envelope's fixed parts, then flattens
 * each voucher to one line for the export tests to compare.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;

public class ExportXMLForTallyTests
{
    // Opens the page and picks the seeded college; the list has no AutoPostBack, so a date box's
    // change carries it.
    static async Task<PageClient> OpenAt(int college)
    {
        // Seeding comes first so the college is in the list that the first request binds.
        Db.Seed(college);
        var page = await PageClient.Open();
        // The From box's change is the postback event, and the college value travels with it so
        // the college handler runs.
        await page.Post("txt_fromdate", ("ddl_college", college.ToString()), ("txt_fromdate", "05/04/2016"), ("txt_todate", "05/04/2016"));
        return page;
    }

    // The download's vouchers, a line each: date, number, party, then each ledger entry.
    static async Task<(XElement Request, string[] Vouchers)> Download(HttpResponseMessage response, string file)
    {
        Assert.Equal("text/xml", response.Content.Headers.ContentType.MediaType);
        Assert.Equal("attachment; filename=" + file, string.Join(";", response.Content.Headers.GetValues("Content-Disposition")));
        var envelope = XElement.Parse(await response.Content.ReadAsStringAsync());
        Assert.Equal("Import Data", (string)envelope.Element("HEADER").Element("TALLYREQUEST"));
        var import = envelope.Element("BODY").Element("IMPORTDATA");
        Assert.Equal("Vouchers", (string)import.Element("REQUESTDESC").Element("REPORTNAME"));
        var vouchers = import.Element("REQUESTDATA").Element("TALLYMESSAGE").Elements("VOUCHER").Select(voucher =>
        {
            Assert.Equal(("Receipt", "Create", "Receipt"), ((string)voucher.Attribute("VCHTYPE"), (string)voucher.Attribute("ACTION"), (string)voucher.Element("VOUCHERTYPENAME")));
            // A line reads DATE | VOUCHERNUMBER | PARTYLEDGERNAME | entries, with each entry's
            // name, flag and amount joined by spaces. The Where drops the missing party of a
            // Format II voucher.
            return string.Join(" | ", new[] { voucher.Element("DATE"), voucher.Element("VOUCHERNUMBER"), voucher.Element("PARTYLEDGERNAME") }
                .Where(e => e != null).Select(e => e.Value)
                .Concat(voucher.Elements("ALLLEDGERENTRIES.LIST").Select(entry => string.Join(" ", entry.Elements().Select(e => e.Value)))));
        });
        // The per-voucher asserts sit inside the lazy Select and run only when ToArray enumerates
        // it.
        return (import.Element("REQUESTDESC"), vouchers.ToArray());
    }

    [Fact]
    public async Task OpeningThePageShowsItsControlsInTheMastersForm()
    {
        Db.Seed(9001);
        var page = await PageClient.Open();
        string html = page.Html;
        // Checks that the page's body renders inside the master page's form, with the College
        // label in the table's first cell.
        Assert.Matches(new Regex(@"<form [^>]*>.*<html>\s*<body>\s*<div>\s*<script.*Export XML for Tally</span>\s*<table>\s*<tr>\s*"
            + @"<td style=""width: 300px;"">\s*<span id=""ctl00_MainContent_lblclg"">College</span>.*</table>\s*</div>\s*</center>.*</form>", RegexOptions.Singleline), html);
        var colleges = page.Options("ddl_college");
        Assert.Contains(("9001", "College 9001"), colleges.Select(o => (o.Value, o.Text)));
        // The colleges of other tests are seeded too, so the selected college is the lowest code
        // in the table and may belong to another test; the account check follows whichever it is.
        string college = colleges.First(o => o.Selected).Value;
        Assert.Equal(Db.Scalar("SELECT GROUP_CONCAT(acct_name ORDER BY acct_id) FROM account WHERE college_code = @c", int.Parse(college)),
            string.Join(",", page.Options("ddl_AccountDetail").Select(o => o.Text)));
        // The invariant culture's "/" separator matches the page's en-GB output.
        string today = DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        Assert.Equal((today, today), (page.Field("txt_fromdate"), page.Field("txt_todate")));
        Assert.Equal(new[] { ("Format I", true), ("Format II", false), ("Format III", false) }, page.Options("ddlExpFormat").Select(o => (o.Text, o.Selected)));
        // A hidden table row renders nothing, so its id is absent.
        Assert.DoesNotContain("ctl00_MainContent_trfnl", html);
        Assert.Null(page.Alert);
    }

    [Fact]
    public async Task ChangingTheCollegeRefillsItsAccountsAndYearsWithTheNextPostback()
    {
        Db.Seed(9003);
        // 9003's year moves to 2017-2018 so that its year list differs from 9002's.
        Db.Scalar("UPDATE finyear SET fromdate = '2017-04-01', todate = '2018-03-31' WHERE college_code = @c", 9003);
        var page = await OpenAt(9002);
        Assert.Equal(new[] { ("90021", "Cash"), ("90022", "Bank") }, page.Options("ddl_AccountDetail").Select(o => (o.Value, o.Text)));
        await page.Post("ddlExpFormat", ("ddlExpFormat", "Format III"));
        Assert.Equal("2016-2017", page.Options("ddlfinyear").Single().Text);
        // The To date's postback carries the college change, and because the year row shows, both
        // accounts and years refill for 9003.
        await page.Post("txt_todate", ("ddl_college", "9003"), ("txt_todate", "06/04/2016"));
        Assert.Equal(new[] { "90031", "90032" }, page.Options("ddl_AccountDetail").Select(o => o.Value));
        // finyear_id is seeded as the college code, hence 9003.
        Assert.Equal(("9003", "2017-2018"), page.Options("ddlfinyear").Select(o => (o.Value, o.Text)).Single());
    }

    [Fact]
    public async Task TheDateCheckReadsBothBoxesDayFirstAndAlertsOnABadDateOrRange()
    {
        var page = await PageClient.Open();
        // Read month first, 05/04 would be 4 May and 04/05 would be 5 April, a reversed range; no
        // alert shows the dates are read day first.
        await page.Post("txt_todate", ("txt_fromdate", "05/04/2016"), ("txt_todate", "04/05/2016"));
        Assert.Null(page.Alert);
        // 31 February does not exist, so the From alert shows even though the To date is good.
        await page.Post("txt_todate", ("txt_fromdate", "31/02/2016"), ("txt_todate", "05/05/2016"));
        Assert.Contains("From date", page.Alert);
        // Month 13 fails to parse; the From date is good again, so the To alert shows.
        await page.Post("txt_fromdate", ("txt_fromdate", "05/04/2016"), ("txt_todate", "2016-13-01"));
        Assert.Contains("To date", page.Alert);
        // The From box keeps 05/04/2016 from the last page, so a To date of 4 April reverses the
        // range.
        await page.Post("txt_todate", ("txt_todate", "04/04/2016"));
        Assert.Equal("From date must not be after To date", page.Alert);
    }

    [Fact]
    public async Task TheAlertShowsInItsPanelAndOkHidesIt()
    {
        var page = await PageClient.Open();
        await page.Post("txt_todate", ("txt_todate", "not a date"));
        // The unreadable date raised the alert, and the regex checks that the label and the OK
        // button render in the alert's table.
        Assert.Matches(new Regex(@"<center>\s*<table[^>]*>\s*<tr>\s*<td[^>]*>\s*<center>\s*<span id=""ctl00_MainContent_lbl_alert""[^>]*>[^<]+</span>"
            + @"\s*</center>\s*</td>\s*</tr>\s*<tr>\s*<td>\s*<center>\s*<input type=""submit"" name=""ctl00\$MainContent\$btnerrclose"""), page.Html);
        // Posting the OK button runs btnerrclose_Click, which hides the panel.
        await page.Post("btnerrclose");
        Assert.Null(page.Alert);
    }

    [Fact]
    public async Task FormatIIIShowsTheYearRowAndFormatIHidesIt()
    {
        var page = await OpenAt(9004);
        await page.Post("ddlExpFormat", ("ddlExpFormat", "Format III"));
        Assert.Contains("id=\"ctl00_MainContent_trfnl\"", page.Html);
        // The year row shows with college 9004's single seeded year.
        Assert.Equal(("9004", "2016-2017"), page.Options("ddlfinyear").Select(o => (o.Value, o.Text)).Single());
        await page.Post("ddlExpFormat", ("ddlExpFormat", "Format I"));
        Assert.DoesNotContain("ctl00_MainContent_trfnl", page.Html);
    }

    /// <summary>
    /// On 5 April in the Cash account, Counter picks R1 (two fees) and R2, and Challan picks C1; B1
    /// is on Bank and R3 is out of range. R1's Cash entry is -(1500 + 250.50) = -1750.50, and "A
    /// &amp; B" reads back unescaped from the XML.
    /// </summary>
    [Theory]
    [InlineData(9005, "btnRcptExport", "CounterReceipt.xml", "R1,R2",
        "20160405 | R1 | A & B | Cash Yes -1750.50 | Tuition Fee No 1500.00 | Exam Fee No 250.50",
        "20160405 | R2 | C D | Cash Yes -1000.00 | Tuition Fee No 1000.00")]
    [InlineData(9006, "btnChlnExport", "ChallanReceipt.xml", "C1",
        "20160405 | C1 | E F | Cash Yes -3000.00 | Hostel Fee No 3000.00")]
    public async Task ExportSendsTheReceiptsOfTheKindOnceAsTallyXml(int college, string button, string file, string exported, params string[] vouchers)
    {
        var page = await OpenAt(college);
        var (request, sent) = await Download(await page.Post(button), file);
        Assert.Null(request.Element("STATICVARIABLES"));
        Assert.Equal(vouchers, sent);
        Assert.Equal(exported, Db.Exported(college));
        // The second export finds only exported rows, so the flag keeps the same receipts from
        // going out twice.
        await page.Post(button);
        Assert.Equal("No records found", page.Alert);
    }

    /// <summary>
    /// Every seeded receipt is first marked exported. Undo resets only the ones on Cash, of the
    /// button's kind, on 5 April: R1 and R2 for Counter (R1's two fee rows counted once), and C1
    /// for Challan.
    /// </summary>
    [Theory]
    [InlineData(9007, "btnRcptUndo", "2 receipt(s) undone", "B1,C1,R3")]
    [InlineData(9008, "btnChlnUndo", "1 receipt(s) undone", "B1,R1,R2,R3")]
    public async Task UndoMarksTheExportedReceiptsOfTheKindNotExported(int college, string button, string alert, string stillExported)
    {
        var page = await OpenAt(college);
        Db.Scalar("UPDATE receipt SET exported = 1 WHERE college_code = @c", college);
        await page.Post(button);
        Assert.Equal(alert, page.Alert);
        Assert.Equal(stillExported, Db.Exported(college));
    }

    [Fact]
    public async Task FormatIIExportsOneVoucherADayWithItsLedgersSummed()
    {
        var page = await OpenAt(9009);
        // A To date of 4 May brings R3 into range, and 5 April merges R1 and R2 into one voucher:
        // Tuition Fee 1500 + 1000 = 2500.00, Exam Fee 250.50, Cash -2750.50.
        var (_, sent) = await Download(await page.Post("btnRcptExport", ("ddlExpFormat", "Format II"), ("txt_todate", "04/05/2016")), "CounterReceipt.xml");
        Assert.Equal(new[]
        {
            "20160405 | 05/04/2016 | Cash Yes -2750.50 | Tuition Fee No 2500.00 | Exam Fee No 250.50",
            "20160504 | 04/05/2016 | Cash Yes -700.00 | Tuition Fee No 700.00",
        }, sent);
    }

    [Fact]
    public async Task FormatIIIAddressesTheYearsCompanyAndNeedsAYear()
    {
        Db.Seed(9011);
        // 9011 is left without a year, so its year list comes out empty.
        Db.Scalar("DELETE FROM finyear WHERE college_code = @c", 9011);
        var page = await OpenAt(9010);
        await page.Post("ddlExpFormat", ("ddlExpFormat", "Format III"));
        var (request, sent) = await Download(await page.Post("btnChlnExport"), "ChallanReceipt.xml");
        Assert.Equal("College 9010 2016-2017", (string)request.Element("STATICVARIABLES").Element("SVCURRENTCOMPANY"));
        Assert.Equal(new[] { "20160405 | C1 | E F | Cash Yes -3000.00 | Hostel Fee No 3000.00" }, sent);
        // Switching to 9011 through the To date's postback rebinds the year list, now empty, while
        // Format III stays selected.
        await page.Post("txt_todate", ("ddl_college", "9011"), ("txt_todate", "06/04/2016"));
        await page.Post("btnChlnExport");
        Assert.Contains("No financial year", page.Alert);
        // Export returns before OnReceipts, so none of 9011's receipts are marked; GROUP_CONCAT
        // over no rows gives NULL, which reads back as null.
        Assert.Null(Db.Exported(9011));
    }
}
