/*
 * Downloads one attachment through a single shared client and writes the decoded bytes to the
 * device. DownloadAttachment sends the request model to the attachment download endpoint, parses
 * the reply, and on status 10200 decodes the base64 data field. It passes those bytes to
 * DeviceEnvironmentProxy under a file name built from the attach id and type. Parse failures and
 * other statuses become an exception, and unless the model is null the callback receives ex, which
 * stays null when nothing failed.
 */
using System;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.HttpClients
{
    /// <summary>
    /// Singleton client that downloads one attachment of a point and stores it under the local
    /// attachment folder of its type.
    /// </summary>
    public class AttachmentHttp : BaseHttp
    {
        private AttachmentHttp() { }

        private static AttachmentHttp instance = new AttachmentHttp();

        public static AttachmentHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// 下载附件（data为附件内容的base64）
        /// </summary>
        public async void DownloadAttachment(AttachRequstModel model, DownloadAttachmentDelegate downloadAttachmentDelegate)
        {
            // A null model returns before any request and without calling the delegate.
            if (null == model) return;
            string requestUri = HttpConstant.ATTACH_DOWNLOAD;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            // On a request error the reply is not parsed, and that error goes straight to the
            // callback.
            if (ex == null)
            {
                string anayzeMsg = string.Empty;
                // A null result means the reply could not be used; anayzeMsg then holds the
                // reason, which becomes the exception text.
                JObject array = CheckResponseData(result, out anayzeMsg, null);
                if (array == null)
                {
                    ex = new Exception(anayzeMsg);
                }
                else if (array["status"].ToString() == "10200")
                {
                    byte[] attachByte = Convert.FromBase64String(array["data"].ToString());
                    string fileName = UtilsForViewModels.GetAttachFileName(model.AttachId, model.AttachType);
                    DeviceEnvironmentProxy.GetInstance().SaveAttachment(attachByte, fileName, model.AttachType);
                }
                else if (array["status"].ToString() == "10503")
                {
                    // 10503 maps to a fixed maintenance message instead of the server's own
                    // message.
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    ex = new Exception(array["message"].ToString());
                }
            }
            // The caller tells success from failure only by whether this argument is null.
            downloadAttachmentDelegate?.Invoke(ex);
        }
    }
}
