/*
 * Base page that, during initialization, reads a record ID and a view-only flag from the query
 * string for derived pages to use.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

namespace JalnoTra.Common
{
   public class ViewDetailPage : ViewPageBase
   {
       // ID
       public string CurrentID { get; private set; }

       // 是否查看
       public byte IsView { get; private set; }


       protected override void OnInit(EventArgs e)
       {
           base.OnInit(e);
           // CurrentID is null when the query string has no ID.
           this.CurrentID = Request.QueryString["ID"];

           // Only the exact value "1" sets IsView; a missing or different value gives 0.
           if (Request.QueryString["IsView"] == "1")
           {
               IsView = 1;
           }
           else
           {
               IsView = 0;
           }
       }

   }
}
