/*
 * Exports the fee receipts of one college account, of one kind (Counter or Challan) and within a
 * day-first date range, as a Tally voucher import XML download, and can undo that export.
 * Page_Load fills the college list, the account list and both date boxes. The college and format
 * lists refill the account and financial-year lists, and years are bound only while the year row
 * shows. Export and Undo check the range with ReadRange, then run a select and an update through
 * OnReceipts in one transaction, moving the exported flag from 0 to 1 or back. Export turns the
 * selected rows into XML with TallyXml and sends that as the response instead of the page.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.UI.WebControls;
using System.Xml;
using MySqlConnector;

public partial class ExportXMLForTally : System.Web.UI.Page
{
    static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["FinanceDB"].ConnectionString;

    // The receipts of one kind of the chosen college and account, dated From to To inclusive; the
    // exported flag to match follows.
    const string InRange = " WHERE college_code = @college AND acct_id = @acct AND receipt_type = @kind"
        + " AND receipt_date BETWEEN @from AND @to AND exported = ";

    /// <summary>
    /// Setting Culture here makes DateTime.TryParse in ReadRange, and the ToString calls that name
    /// no culture, follow en-GB rules, so "04/05/2016" reads as 4 May.
    /// </summary>
    protected override void InitializeCulture()
    {
        // The calendars write dd/MM/yyyy, so dates are read day first.
        Culture = "en-GB";
        base.InitializeCulture();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request fills the lists and dates, so a postback does not reset what the
        // user picked.
        if (!IsPostBack)
        {
            Bind(ddl_college, "SELECT collname, college_code FROM college ORDER BY college_code");
            // The college handler is called directly so the account list matches the college left
            // selected after binding, which is the lowest college_code.
            ddl_college_Changed(sender, e);
            // The same day in both boxes gives a one-day range.
            txt_fromdate.Text = txt_todate.Text = DateTime.Today.ToString("dd/MM/yyyy");
        }
    }

    protected void ddl_college_Changed(object sender, EventArgs e)
    {
        Bind(ddl_AccountDetail, "SELECT acct_name, acct_id FROM account WHERE college_code = @college ORDER BY acct_id");
        // Years refresh only while the Format III row shows; otherwise the format handler binds
        // them when the row appears.
        if (trfnl.Visible)
        {
            BindYears();
        }
    }

    /// <summary>
    /// Runs on a date box's change only to show the alert early; the range it reads is dropped, and
    /// Export and Undo read the boxes again.
    /// </summary>
    protected void checkDate(object sender, EventArgs e)
    {
        DateTime from, to;
        ReadRange(out from, out to);
    }

    protected void ddlExpFormat_IndexChange(object sender, EventArgs e)
    {
        // Index 2 is Format III, which needs a financial year; Export reads index 1 (Format II) to
        // group vouchers by day.
        trfnl.Visible = ddlExpFormat.SelectedIndex == 2;
        if (trfnl.Visible)
        {
            BindYears();
        }
    }

    protected void btnerrclose_Click(object sender, EventArgs e)
    {
        imgAlert.Visible = false;
    }

    protected void btnRcptExport_Click(object sender, EventArgs e)
    {
        Export("Counter");
    }

    protected void btnRcptUndo_Click(object sender, EventArgs e)
    {
        Undo("Counter");
    }

    protected void btnChlnExport_Click(object sender, EventArgs e)
    {
        Export("Challan");
    }

    protected void btnChlnUndo_Click(object sender, EventArgs e)
    {
        Undo("Challan");
    }

    void BindYears()
    {
        // The text is the year span, such as 2016-2017, built from fromdate and todate; the value
        // is finyear_id.
        Bind(ddlfinyear, "SELECT CONCAT(YEAR(fromdate), '-', YEAR(todate)) AS finyear, finyear_id FROM finyear"
            + " WHERE college_code = @college ORDER BY fromdate");
    }

    // Fills the list from the query's first column (text) and second (value).
    void Bind(DropDownList list, string sql)
    {
        DataTable table = new DataTable();
        using (MySqlConnection connection = new MySqlConnection(ConnectionString))
        using (MySqlCommand command = new MySqlCommand(sql, connection))
        {
            // Every query gets @college set to the selected college; the college list's own query
            // does not reference it.
            command.Parameters.AddWithValue("@college", ddl_college.SelectedValue);
            new MySqlDataAdapter(command).Fill(table);
        }
        list.DataSource = table;
        // Text and value are chosen by column position, so the query's column order matters, not
        // its names.
        list.DataTextField = table.Columns[0].ColumnName;
        list.DataValueField = table.Columns[1].ColumnName;
        list.DataBind();
    }

    // Reads the range from both date boxes; a box that holds no date, or a From date after the To
    // date, shows the alert.
    bool ReadRange(out DateTime from, out DateTime to)
    {
        // Both boxes are parsed before any alert: "05/04/2016" gives 5 April, and "31/02/2016"
        // fails.
        bool fromRead = DateTime.TryParse(txt_fromdate.Text, out from);
        bool toRead = DateTime.TryParse(txt_todate.Text, out to);
        // Only the first problem is shown, so a bad From date hides a bad To date.
        if (!fromRead)
        {
            Alert("Enter the From date as dd/MM/yyyy");
        }
        else if (!toRead)
        {
            Alert("Enter the To date as dd/MM/yyyy");
        }
        else if (from > to)
        {
            Alert("From date must not be after To date");
        }
        // The method returns true only when both dates parse and from <= to; equal dates select a
        // single day.
        return fromRead && toRead && from <= to;
    }

    void Alert(string message)
    {
        lbl_alert.Text = message;
        imgAlert.Visible = true;
    }

    // Runs the select, then the update, on the receipts of the kind in range, in one transaction,
    // and returns the select's rows.
    DataTable OnReceipts(string kind, DateTime from, DateTime to, string select, string update)
    {
        // The select fills rows before the update runs on the same filter, so Export gets the rows
        // as they were before the flag changed, and Undo counts them before the flag is reset. If
        // either command throws, the transaction is disposed without Commit and its changes roll
        // back.
        DataTable rows = new DataTable();
        using (MySqlConnection connection = new MySqlConnection(ConnectionString))
        {
            connection.Open();
            using (MySqlTransaction transaction = connection.BeginTransaction())
            using (MySqlCommand command = new MySqlCommand(select, connection, transaction))
            {
                command.Parameters.AddWithValue("@college", ddl_college.SelectedValue);
                command.Parameters.AddWithValue("@acct", ddl_AccountDetail.SelectedValue);
                command.Parameters.AddWithValue("@kind", kind);
                // Only the dates are passed, as the bounds of the inclusive BETWEEN.
                command.Parameters.AddWithValue("@from", from.Date);
                command.Parameters.AddWithValue("@to", to.Date);
                new MySqlDataAdapter(command).Fill(rows);
                command.CommandText = update;
                command.ExecuteNonQuery();
                transaction.Commit();
            }
        }
        return rows;
    }

    void Export(string kind)
    {
        DateTime from, to;
        if (!ReadRange(out from, out to))
        {
            return;
        }
        // company stays null except in Format III, and TallyXml writes the STATICVARIABLES block
        // only when it is set.
        string company = null;
        if (ddlExpFormat.SelectedIndex == 2)
        {
            if (ddlfinyear.SelectedItem == null)
            {
                Alert("No financial year found for the college");
                return;
            }
            // For example, "College 9010 2016-2017".
            company = ddl_college.SelectedItem.Text + " " + ddlfinyear.SelectedItem.Text;
        }
        // FOR UPDATE locks the unexported rows it reads until Commit, so a simultaneous export
        // waits instead of sending the same receipts; the update then sets exported = 1 on them.
        // The ORDER BY fixes the order of vouchers and ledgers in the XML.
        DataTable rows = OnReceipts(kind, from, to,
            "SELECT receipt_no, receipt_date, payer, ledger, amount FROM receipt" + InRange + "0 ORDER BY receipt_date, receipt_no, receipt_id FOR UPDATE",
            "UPDATE receipt SET exported = 1" + InRange + "0");
        // The update has already run; when no rows matched, it marked nothing.
        if (rows.Rows.Count == 0)
        {
            Alert("No records found");
            return;
        }
        // Index 1 (Format II) makes one voucher per day, and the account name labels the balancing
        // entry.
        string xml = TallyXml(rows, ddlExpFormat.SelectedIndex == 1, ddl_AccountDetail.SelectedItem.Text, company);
        Response.Clear();
        Response.ContentType = "text/xml";
        Response.AddHeader("Content-Disposition", "attachment; filename=" + kind + "Receipt.xml");
        Response.Write(xml);
        // Response.End stops the request after the XML, so no page HTML follows the envelope in
        // the download.
        Response.End();
    }

    void Undo(string kind)
    {
        DateTime from, to;
        if (!ReadRange(out from, out to))
        {
            return;
        }
        // The count is taken in the same transaction, before the update resets the flag. DISTINCT
        // counts a receipt with several fee rows once, so R1's two rows count as one.
        DataTable count = OnReceipts(kind, from, to,
            "SELECT COUNT(DISTINCT receipt_no) FROM receipt" + InRange + "1",
            "UPDATE receipt SET exported = 0" + InRange + "1");
        // COUNT always returns one row, so Rows[0] exists even when nothing matched.
        long undone = Convert.ToInt64(count.Rows[0][0]);
        Alert(undone == 0 ? "No records found" : undone + " receipt(s) undone");
    }

    // The Tally import envelope: one voucher a receipt_no, or with byDay one a receipt_date, each
    // taking its total into the account and its sum into each fee ledger.
    static string TallyXml(DataTable rows, bool byDay, string account, string company)
    {
        StringWriter text = new StringWriter();
        using (XmlWriter xml = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
        {
            xml.WriteStartElement("ENVELOPE");
            xml.WriteStartElement("HEADER");
            xml.WriteElementString("TALLYREQUEST", "Import Data");
            xml.WriteEndElement();
            xml.WriteStartElement("BODY");
            xml.WriteStartElement("IMPORTDATA");
            xml.WriteStartElement("REQUESTDESC");
            xml.WriteElementString("REPORTNAME", "Vouchers");
            if (company != null)
            {
                xml.WriteStartElement("STATICVARIABLES");
                xml.WriteElementString("SVCURRENTCOMPANY", company);
                xml.WriteEndElement();
            }
            xml.WriteEndElement();
            xml.WriteStartElement("REQUESTDATA");
            xml.WriteStartElement("TALLYMESSAGE");
            // GroupBy keeps the order in which keys first appear, so vouchers follow the select's
            // date and number order. With byDay the key is the boxed receipt_date, which groups by
            // value.
            foreach (IGrouping<object, DataRow> voucher in rows.Rows.Cast<DataRow>().GroupBy(row => byDay ? row["receipt_date"] : row["receipt_no"]))
            {
                // The voucher's date, number and payer come from the first row of its group.
                DataRow first = voucher.First();
                DateTime date = (DateTime)first["receipt_date"];
                xml.WriteStartElement("VOUCHER");
                xml.WriteAttributeString("VCHTYPE", "Receipt");
                xml.WriteAttributeString("ACTION", "Create");
                xml.WriteElementString("DATE", date.ToString("yyyyMMdd"));
                xml.WriteElementString("VOUCHERTYPENAME", "Receipt");
                // A day voucher spans several receipts and payers, so the day serves as its number
                // and PARTYLEDGERNAME is left out.
                xml.WriteElementString("VOUCHERNUMBER", byDay ? date.ToString("dd/MM/yyyy") : first["receipt_no"].ToString());
                if (!byDay)
                {
                    xml.WriteElementString("PARTYLEDGERNAME", first["payer"].ToString());
                }
                // The account entry is deemed positive and carries minus the voucher total, and
                // each fee ledger gets its positive sum, so the entries net to zero. For example,
                // R1 with Tuition Fee 1500 and Exam Fee 250.50 gives Cash -1750.50, Tuition Fee
                // 1500.00 and Exam Fee 250.50.
                WriteEntry(xml, account, "Yes", -voucher.Sum(row => (decimal)row["amount"]));
                // In a day voucher, rows of the same ledger from different receipts add up: on 5
                // April, Tuition Fee is 1500 + 1000 = 2500.00.
                foreach (IGrouping<string, DataRow> ledger in voucher.GroupBy(row => row["ledger"].ToString()))
                {
                    WriteEntry(xml, ledger.Key, "No", ledger.Sum(row => (decimal)row["amount"]));
                }
                xml.WriteEndElement();
            }
            // WriteEndDocument closes every element still open, from TALLYMESSAGE up to ENVELOPE.
            xml.WriteEndDocument();
        }
        return text.ToString();
    }

    static void WriteEntry(XmlWriter xml, string ledger, string deemedPositive, decimal amount)
    {
        xml.WriteStartElement("ALLLEDGERENTRIES.LIST");
        xml.WriteElementString("LEDGERNAME", ledger);
        xml.WriteElementString("ISDEEMEDPOSITIVE", deemedPositive);
        // The invariant culture with "0.00" always writes a point and two decimals, whatever the
        // page culture, so 250.5 becomes 250.50.
        xml.WriteElementString("AMOUNT", amount.ToString("0.00", CultureInfo.InvariantCulture));
        xml.WriteEndElement();
    }
}
