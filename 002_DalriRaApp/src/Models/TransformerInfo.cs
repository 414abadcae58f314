/*
 * Links one transformer ID to its main and sub rod IDs.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 台变与其主杆、副杆
    /// </summary>
    public class TransformerInfo
    {
        public string transformerId { get; set; }
        public string mainRodId { get; set; }
        public string subRodId { get; set; }
    }
}
