/*
 * Decides whether the logged-in user may open the current page. The configured system manager
 * always passes; anyone else passes when one of their function rows has a key matching the page's
 * last path segment. Otherwise, the page's group in Permissions is used to find a related page
 * among the user's functions and store its URL in the session, and the user is sent to the
 * no-permission page.
 */
using SignetInternet_DataLayer.BaseInfoDataSetTableAdapters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Configuration;


namespace VallaLix
{
    public class SecurityHelper
    {
        /// <summary>
        /// Maps function ids to group labels; a new dictionary is built on each read, so callers
        /// may change it freely.
        /// </summary>
        public Dictionary<String, String> Permissions
        {
            get
            {
                Dictionary<String, String> permissions = new Dictionary<string, string>();
                permissions.Add("CP00000001", "1");
                permissions.Add("CP00000002", "1");
                permissions.Add("CP00000012", "1");
                permissions.Add("CP00000004", "2");
                permissions.Add("CP00000011", "3");
                permissions.Add("CP00000009", "4");
                permissions.Add("CP00000007", "5");
                permissions.Add("CP00000013", "5");
                permissions.Add("CP00000003", "5");

                return permissions;
            }
        }


        public bool DoIHavePermission()
        {
            // Only the final path segment is compared, lower-cased, so "/App/Orders.aspx" becomes
            // "orders.aspx"; a trailing slash yields an empty segment.
            string[] splitArray = HttpContext.Current.Request.Url.AbsolutePath.Split('/');
            string currentUrl = splitArray[splitArray.Length - 1].ToLower();
            string userId = HttpContext.Current.Session["LoginUserId"].ToString();

            if (userId == WebConfigurationManager.AppSettings["SystemManager"].ToString())
            {
                return true;
            }
            else
            {
                t_user_func_refTableAdapter userFunctionAdapter = new t_user_func_refTableAdapter();
                DataTable userFunctions;

                userFunctions = userFunctionAdapter.up_SignetInternet_SignetFunctionRefSelectAll(userId);

                // An empty segment skips direct matching and falls through to the denial path.
                if (currentUrl.Length > 0)
                {
                    foreach (DataRow row in userFunctions.Rows)
                    {
                        string funcKey = row["fn_func_key"].ToString().ToLower();
                        // Keys may carry a folder: "reports/orders.aspx" matches "orders.aspx" via
                        // the "/" suffix test, while "myorders.aspx" does not.
                        if (funcKey == currentUrl || funcKey.EndsWith("/" + currentUrl, StringComparison.Ordinal))
                        {
                            return true;
                        }
                    }
                }

                t_functionTableAdapter functionAdapter = new t_functionTableAdapter();
                DataTable pageFunctions = functionAdapter.up_SignetInternet_SignetFunctionSelectByName(currentUrl);

                Dictionary<String, String> relatedPages = new Dictionary<string, string>();

                if (pageFunctions != null && pageFunctions.Rows.Count > 0)
                {
                    // A page whose fn_func_id is not in Permissions, for example "CP00000005",
                    // has no related pages.
                    string group;
                    if (Permissions.TryGetValue(pageFunctions.Rows[0]["fn_func_id"].ToString(), out group))
                    {
                        // For a page whose id is "CP00000007", group "5" yields CP00000007,
                        // CP00000013 and CP00000003.
                        relatedPages = Permissions.Where(i => i.Value == group).ToDictionary(i => i.Key, i => i.Value);
                    }
                }

                // Each matching row overwrites RedirectUrl, so the last match in row order is
                // kept.
                foreach (DataRow row in userFunctions.Rows)
                {
                    if (relatedPages.Keys.Contains(row["ufr_func_id"].ToString()))
                    {
                        string redirectUrl = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Path);
                        // Replaces the page name after the last slash of the path with the
                        // function key, keeping scheme, host and folders.
                        redirectUrl = redirectUrl.Substring(0, redirectUrl.LastIndexOf('/')) + "/" + row["fn_func_key"].ToString();
                        HttpContext.Current.Session["RedirectUrl"] = redirectUrl;
                    }
                }

                // Skipping the redirect on the no-permission page itself avoids a redirect loop.
                if (currentUrl.ToLower() != "pagenopermission.aspx")
                    HttpContext.Current.Response.Redirect("~/PageNoPermission.aspx");

            }

            // Reached only when access is denied.
            return false;
        }
    }
}
