/*
 * On each page load, builds two sample records, serializes them to a JSON array and writes that
 * text, prefixed with "gridSource: ", into the server form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace FirstApp
{
    public class TestForm : System.Web.UI.Page
    {
        protected HtmlForm form1;
        /// <summary>
        /// ASP.NET creates a new page for each request, so this list starts empty every time and
        /// records never pile up.
        /// </summary>
        private List<MyData> myData = new List<MyData>();

        protected void Page_Load(object sender, EventArgs e)
        {
            myData.Add(new MyData { Name = "Alex", Address = "India", Age = 20 });
            myData.Add(new MyData { Name = "Sam", Address = "India", Age = 30 });

            JavaScriptSerializer js = new JavaScriptSerializer();
            // Produces an array of objects with Name, Address and Age keys.
            string gridSource = "gridSource: " + js.Serialize(myData);
            // The literal's text is rendered without HTML encoding.
            form1.Controls.Add(new LiteralControl(gridSource));
        }
    }

    public class MyData
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public int Age { get; set; }
    }
}
