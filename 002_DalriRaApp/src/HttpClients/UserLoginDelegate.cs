/*
 * Callback for a login with the resulting UserDetails and an Exception.
 */
using DalriRa.App.Models;
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void UserLoginDelegate(UserDetails ud, Exception e);
}
