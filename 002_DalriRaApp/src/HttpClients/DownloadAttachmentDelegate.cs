/*
 * Callback for an attachment download that receives only an Exception.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void DownloadAttachmentDelegate(Exception e);
}
