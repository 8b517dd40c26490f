/*
 * Runs a query against a fixed web service through an embedded browser and returns the result as a
 * table of strings. SendQuery navigates to the server page with the query appended. When the
 * document completes, the page is checked for two fixed error texts and is otherwise parsed as
 * JSON into rows and columns. ResponseEvent subscribers receive the Response, or null on error or
 * parse failure; only the latest query string is remembered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Linq;

namespace BaseGui
{
    public partial class WebServiceForm : Form
    {
        public delegate void ResponseDelegate(Response response);
        public event ResponseDelegate ResponseEvent;
        /// <summary>
        /// A rows-by-columns string table, together with the raw page text and the query that
        /// produced it.
        /// </summary>
        public class Response
        {
            public string query;
            public int rows;
            public int columns;
            public string[,] data;
            public string json;
        }
        private string server = "https://data.example/";
        /// <summary>
        /// When true, an error page restores the window and brings it to the front instead of
        /// reporting null to subscribers.
        /// </summary>
        public bool showFormOnError = true;
        private string query = "";

        public WebServiceForm(Font font)
        {
            Font = font;
            InitializeComponent();
            webBrowser.DocumentCompleted += this.webBrowser_DocumentCompleted;
        }

        private void WebServiceForm_Load(object sender, EventArgs e)
        {
            ShowInTaskbar = false;
        }

        public void SendQuery(string query)
        {
            SendQuery("rest.aspx", query);
        }

        public void SendQuery(string page, string query)
        {
            this.query = query;
            // The query is appended after "?" as given, so the caller supplies it already in
            // query-string form, as in "latest&param=IP".
            webBrowser.Navigate(server + page + "?" + query);
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Either fixed text marks the page as an error; it is shown to the user or reported as
            // null, depending on showFormOnError.
            if(webBrowser.DocumentText.Contains("<title>Microsoft Forefront TMG</title>") || webBrowser.DocumentText.Contains("Sorry, your account does not have permission"))
            {
                if(showFormOnError)
                {
                    WindowState = FormWindowState.Normal;
                    BringToFront();
                }
                else
                {
                    if(ResponseEvent != null)
                    {
                        ResponseEvent(null);
                    }
                }
            }
            else
            {
                Response response = new Response();
                response.query = this.query;
                response.json = webBrowser.DocumentText;
                if(ParseJSON(response))
                {
                    // A successful parse minimizes the window again before subscribers are
                    // notified.
                    WindowState = FormWindowState.Minimized;
                    if(ResponseEvent != null)
                    {
                        ResponseEvent(response);
                    }
                }
                else
                {
                    if(ResponseEvent != null)
                    {
                        ResponseEvent(null);
                    }
                }
            }
        }

        /// <summary>
        /// The parser is chosen from the first character only: '[' for an array of arrays and '{'
        /// for a flat object; leading whitespace, empty text or anything else fails.
        /// </summary>
        private bool ParseJSON(Response response)
        {
            if (string.IsNullOrEmpty(response.json))
            {
                return false;
            }
            if (response.json[0] == '[')
            {
                return ParseArray(response);
            }
            else if (response.json[0] == '{')
            {
                return ParseObject(response);
            }
            return false;
        }

        /// <summary>
        /// Scans the text once, ignoring structure characters inside double quotes. At depth 1, the
        /// opening bracket and each comma count a row; at depth 2, each cell's raw text runs from
        /// '[' or ',' up to the next ',' or ']'. For example, [["a",1],["b",2]] gives 2 rows, 2
        /// columns and the cells a, 1, b, 2 once quotes are stripped.
        /// </summary>
        private bool ParseArray(Response response)
        {
            int colCount = 0;
            int brackCount = 0;
            int start = -1;
            bool inString = false;
            bool isValid = true;
            response.rows = 0;
            response.columns = 0;
            char[] chars = response.json.ToCharArray();
            int length = response.json.Length;
            List<string> strList = new List<string>();
            for (int i = 0; i < length; i++)
            {
                char c = chars[i];
                if (!inString)
                {
                    if (c == '[')
                    {
                        brackCount++;
                        if (brackCount == 1)
                        {
                            response.rows++;
                        }
                        if (brackCount == 2)
                        {
                            start = i + 1;
                            colCount++;
                            if (colCount > response.columns)
                            {
                                response.columns++;
                            }
                        }
                    }
                    else if (c == ',')
                    {
                        if (brackCount == 1)
                        {
                            response.rows++;
                        }
                        if (brackCount == 2)
                        {
                            if (start != -1)
                            {
                                strList.Add(response.json.Substring(start, i - start));
                            }
                            start = i + 1;
                            colCount++;
                            if (colCount > response.columns)
                            {
                                response.columns++;
                            }
                        }
                    }
                    else if (c == ']')
                    {
                        if (brackCount == 2)
                        {
                            if (start != -1)
                            {
                                strList.Add(response.json.Substring(start, i - start));
                            }
                            start = -1;
                        }
                        brackCount--;
                        // columns ends up as the widest row, because colCount restarts at every
                        // closing bracket.
                        colCount = 0;
                        if (brackCount < 0)
                        {
                            isValid = false;
                        }
                    }
                }
                // The quote toggle is applied after the structure check, so an opening quote is
                // not taken as the start of a cell.
                if (c == '\"')
                {
                    inString = !inString;
                }
            }
            if (brackCount != 0)
            {
                isValid = false;
            }

            if(response.rows == 0 || response.columns == 0)
            {
                isValid = false;
            }

            if (isValid)
            {
                response.data = new string[response.rows, response.columns];
            }
            else
            {
                response.data = null;
            }
            if (isValid)
            {
                // The flat list is read row-major as row * columns + col; if fewer than rows ×
                // columns cells were collected, the parse fails.
                if (strList.Count >= (response.rows * response.columns))
                {
                    for (int row = 0; row < response.rows; row++)
                    {
                        for (int col = 0; col < response.columns; col++)
                        {
                            string value = strList[row * response.columns + col];
                            // Only one surrounding pair of double quotes is removed; unquoted
                            // values such as numbers are kept as they are.
                            if (value.StartsWith("\"") && value.EndsWith("\""))
                            {
                                response.data[row, col] = value.Substring(1, value.Length - 2);
                            }
                            else
                            {
                                response.data[row, col] = value;
                            }
                        }
                    }
                }
                else
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Handles a flat object only. It strips the braces, splits on ',' into rows and splits
        /// each row on ':' into a key column and a value column, trimming spaces and quotes, so
        /// {"a":"1","b":2} gives the rows a,1 and b,2. Any part without exactly one ':' makes the
        /// parse fail.
        /// </summary>
        private bool ParseObject(Response response)
        {
            bool isValid = true;
            if (response.json.Length > 2 && response.json[0] == '{' && response.json[response.json.Length - 1] == '}')
            {
                string[] s = response.json.Trim(new char[] { '{' }).Trim(new char[] { '}' }).Split(new char[] { ',' });
                response.rows = s.Count();
                response.columns = 2;
                response.data = new string[response.rows, response.columns];
                for (int i = 0; i < response.rows; i++)
                {
                    string[] s2 = s[i].Split(new char[] { ':' });
                    if (s2.Count() == 2)
                    {
                        response.data[i, 0] = s2[0].Trim().Trim(new char[] { '\"' });
                        response.data[i, 1] = s2[1].Trim().Trim(new char[] { '\"' });
                    }
                    else
                    {
                        isValid = false;
                        break;
                    }
                }
            }
            else
            {
                isValid = false;
            }
            return isValid;
        }
    }
}
