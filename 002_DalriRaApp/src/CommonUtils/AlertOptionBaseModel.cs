/*
 * Base for alert option models: a message, plus an alert type that defaults to DisplayAert.
 */
using DalriRa.App.Constant;

namespace DalriRa.App.CommonUtils
{
    public abstract class AlertOptionBaseModel
    {
        public string Message { get; set; }

        private AlertTypeEnum alertType = AlertTypeEnum.DisplayAert;
        public AlertTypeEnum AlertType { get=> alertType; set => alertType=value; }
    }
}
