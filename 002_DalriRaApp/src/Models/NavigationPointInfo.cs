/*
 * Maps navigation points to the T_NavigationPointInfo SQLite table, with Id as primary key and
 * RelationId indexed. It converts points to and from map PinInfo values by packing latitude and
 * longitude into one Memo string.
 */
using SQLite;
using System;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Models
{
    [Table("T_NavigationPointInfo")]
    public class NavigationPointInfo
    {
        [PrimaryKey, Indexed]
        public string Id { get; set; }

        public string Latitude { get; set; }

        public string Longitude { get; set; }

        public string Name { get; set; }

        public int DeleteFlag { get; set; }

        public string CreateTime { get; set; }

        public string CreateId { get; set; }

        [Indexed]
        public string RelationId { get; set; }

        public static implicit operator PinInfo(NavigationPointInfo v)
        {
            // Memo takes the form latitude/longitude, for example "31.2/121.5", and Type is fixed
            // to navigationpoint. DeleteFlag and the create fields are not carried.
            return new PinInfo
            {
                Id = v.Id,
                RelationId = v.RelationId,
                Name = v.Name,
                Memo = v.Latitude + "/" + v.Longitude,
                Type = "navigationpoint",
            };
        }

        public static implicit operator NavigationPointInfo(PinInfo v)
        {
            // Reverses the Memo packing: "31.2/121.5" splits into Latitude "31.2" and Longitude
            // "121.5". A Memo without a slash throws on index 1.
            NavigationPointInfo info = new NavigationPointInfo();
            info.Id = v.Id;
            info.Latitude = v.Memo.Split('/')[0];
            info.Longitude = v.Memo.Split('/')[1];
            info.RelationId = v.RelationId;
            info.Name = v.Name;
            return info;
        }
    }
}
