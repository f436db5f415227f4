using System.Net;
using System.Text.RegularExpressions;
using MySqlConnector;

// Drives the page that the start command serves as a browser does: it keeps the last page and
// posts its form back with the values that a user changed.
sealed class PageClient
{
    const string Url = "http://127.0.0.1:8080/FinanceMod/ExportXMLForTally.aspx";
    const string Prefix = "ctl00$MainContent$";
    static readonly HttpClient Http = new HttpClient();

    public string Html { get; private set; }

    // The alert's text while it shows, else null.
    public string Alert => Html.Contains("id=\"ctl00_MainContent_imgAlert\"")
        ? Regex.Match(Html, "id=\"ctl00_MainContent_lbl_alert\"[^>]*>([^<]*)<").Groups[1].Value : null;

    public static async Task<PageClient> Open()
    {
        return new PageClient { Html = await Http.GetStringAsync(Url) };
    }

    // Posts the form back as the control does: a button by its click, any other by its change. An
    // HTML answer becomes the page.
    public async Task<HttpResponseMessage> Post(string control, params (string Name, string Value)[] changes)
    {
        var form = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
        {
            string name = Attribute(input.Value, "name");
            if (name != null && Attribute(input.Value, "type") != "submit")
                form[name] = Attribute(input.Value, "value") ?? "";
        }
        foreach (Match list in Regex.Matches(Html, "<select name=\"" + Regex.Escape(Prefix) + "([^\"]*)\""))
        {
            var options = Options(list.Groups[1].Value);
            if (options.Count > 0)
                form[Prefix + list.Groups[1].Value] = options.FirstOrDefault(o => o.Selected, options[0]).Value;
        }
        foreach (var (name, value) in changes)
            form[Prefix + name] = value;
        string button = Regex.Match(Html, "<input type=\"submit\" name=\"" + Regex.Escape(Prefix + control) + "\"[^>]*>").Value;
        if (button != "")
            form[Prefix + control] = Attribute(button, "value");
        else
            form["__EVENTTARGET"] = Prefix + control;
        var response = await Http.PostAsync(Url, new FormUrlEncodedContent(form));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        if (response.Content.Headers.ContentType.MediaType == "text/html")
            Html = await response.Content.ReadAsStringAsync();
        return response;
    }

    public string Field(string control)
    {
        return Attribute(Regex.Match(Html, "<input [^>]*name=\"" + Regex.Escape(Prefix + control) + "\"[^>]*>").Value, "value");
    }

    public List<(string Value, string Text, bool Selected)> Options(string list)
    {
        string select = Regex.Match(Html, "<select name=\"" + Regex.Escape(Prefix + list) + "\".*?</select>", RegexOptions.Singleline).Value;
        return Regex.Matches(select, "<option (selected=\"selected\" )?value=\"([^\"]*)\">([^<]*)</option>")
            .Select(o => (WebUtility.HtmlDecode(o.Groups[2].Value), WebUtility.HtmlDecode(o.Groups[3].Value), o.Groups[1].Success))
            .ToList();
    }

    static string Attribute(string tag, string name)
    {
        var value = Regex.Match(tag, " " + name + "=\"([^\"]*)\"");
        return value.Success ? WebUtility.HtmlDecode(value.Groups[1].Value) : null;
    }
}

// The page's database, where each test seeds a college of its own.
static class Db
{
    const string Connection = "Server=127.0.0.1;Database=finance;User ID=finance;Password=finance";

    public static object Scalar(string sql, int college)
    {
        using var connection = new MySqlConnection(Connection);
        connection.Open();
        using var command = new MySqlCommand(sql, connection);
        command.Parameters.AddWithValue("@c", college);
        return command.ExecuteScalar();
    }

    // The college "College N" with the accounts Cash (N1) and Bank (N2), the year 2016-2017, and
    // receipts of Cash on 5 April 2016 (counter R1 of two fees, R2; challan C1) and 4 May (R3),
    // and of Bank (B1).
    public static void Seed(int college)
    {
        Scalar(@"DELETE FROM college WHERE college_code = @c; DELETE FROM account WHERE college_code = @c;
            DELETE FROM finyear WHERE college_code = @c; DELETE FROM receipt WHERE college_code = @c;
            INSERT INTO college VALUES (@c, CONCAT('College ', @c));
            INSERT INTO account VALUES (@c * 10 + 1, @c, 'Cash'), (@c * 10 + 2, @c, 'Bank');
            INSERT INTO finyear VALUES (@c, @c, '2016-04-01', '2017-03-31');
            INSERT INTO receipt (college_code, acct_id, receipt_type, receipt_no, receipt_date, payer, ledger, amount) VALUES
                (@c, @c * 10 + 1, 'Counter', 'R1', '2016-04-05', 'A & B', 'Tuition Fee', 1500),
                (@c, @c * 10 + 1, 'Counter', 'R1', '2016-04-05', 'A & B', 'Exam Fee', 250.5),
                (@c, @c * 10 + 1, 'Counter', 'R2', '2016-04-05', 'C D', 'Tuition Fee', 1000),
                (@c, @c * 10 + 1, 'Counter', 'R3', '2016-05-04', 'G H', 'Tuition Fee', 700),
                (@c, @c * 10 + 1, 'Challan', 'C1', '2016-04-05', 'E F', 'Hostel Fee', 3000),
                (@c, @c * 10 + 2, 'Counter', 'B1', '2016-04-05', 'I J', 'Tuition Fee', 900);", college);
    }

    public static string Exported(int college)
    {
        return Scalar("SELECT GROUP_CONCAT(DISTINCT receipt_no ORDER BY receipt_no) FROM receipt WHERE college_code = @c AND exported = 1", college) as string;
    }
}
