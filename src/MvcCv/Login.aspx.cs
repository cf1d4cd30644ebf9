/*
 * Web Forms login page whose button handler looks for an admin row matching both text boxes. On a
 * match it stores the username in session, where the controllers and Admin read it.
 */
using MVCCV.Models.Entity;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MVCCV
{
    public class Login : System.Web.UI.Page
    {
        protected TextBox TextBox1;
        protected TextBox TextBox2;
        protected Button Button1;

        DBMVCCVEntities db =new DBMVCCVEntities();
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            var data=db.TBL_ADMIN.Where(x => x.USERNAME==TextBox1.Text && x.PASSWORD==TextBox2.Text);
            // Any runs the query as an existence check.
            if (data.Any())
            {
                Session.Add("USERNAME",TextBox1.Text);
                Response.Redirect("/About/Index/");
            }
            else
            {
                Response.Write("Username or Password is wrong");
            }
        }
    }
}
