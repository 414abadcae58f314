/*
 * Callback for an attachment upload with the image ID, the point ID and an Exception.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void UploadAttachmentDelegate(string imageId, string pointId, Exception e);
}
