using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Xml.Serialization;

namespace LegatoVDI_Web.Model
{
    public class PolicyItem
    {
        public int ShowPolicyID { get; set; }
        public string ShowPolicyName { get; set; }
        public string ShowPermission { get; set; }
        public string ShowResolution { get; set; }
        public string ShowSound { get; set; }
        public string ShowAutoUpdate { get; set; }
        public string ShowPolicyClipBoard { get; set; }
        public string ShowPolicyDrive { get; set; }
        public string ShowPerformanceString { get; set; }
    }

    public class GroupItem
    {
        public string ShowGUID { get; set; }
        public string ShowGroupName { get; set; }
    }

    public static class PolicyModel
    {
        public static readonly List<PolicyItem> pCollection = AppData.Load<List<PolicyItem>>("Policy.xml");
    }

    public static class GroupModel
    {
        public static readonly List<GroupItem> gCollection = AppData.Load<List<GroupItem>>("Group.xml");
    }

    /// <summary>
    /// Reads a data file of App_Data; each model reads its own once.
    /// </summary>
    public static class AppData
    {
        public static T Load<T>(string fileName)
        {
            using (var stream = File.OpenRead(HostingEnvironment.MapPath("~/App_Data/" + fileName)))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}
