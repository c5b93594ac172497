/*
 * Groups three string settings, APPID, MCHID and KEY, all starting as null.
 */
namespace MRMFMDL
{
    public class WeixinModal
    {
        public string APPID { get; set; }

        public string MCHID { get; set; }

        public string KEY { get; set; }
    }
}
