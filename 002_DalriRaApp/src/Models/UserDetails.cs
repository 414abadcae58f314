/*
 * Holds what a login returns: the token for later requests, user and company names, role and type,
 * a login message, and Range as a list of coordinate lists from the map library.
 */
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 登录接口返回的用户信息
    /// </summary>
    public class UserDetails
    {
        public string Token { get; set; }

        public int Type { get; set; }

        public string UserId { get; set; }

        public string RealName { get; set; }

        public string Username { get; set; }

        public string ShortCompanyName { get; set; }

        public string RoleType { get; set; }

        public string LoginMsg { get; set; }

        public List<List<Coordinate>> Range { get; set; }
    }
}
