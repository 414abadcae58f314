/*
 * Saves and restores a UserDetails entity; GetFocastInfo returns nothing.
 */
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface IUserDataBLL
    {
        void SaveEntity(UserDetails entity);
        UserDetails RestorEntity();

        void GetFocastInfo();
    }
}
