/*
 * Policies and groups are read from XML files in the site's App_Data folder into static lists,
 * each filled once per application domain when its holder type is initialized. AppData.Load maps
 * the path under the application root to disk, opens the file and deserializes it with
 * XmlSerializer into the requested type.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Xml.Serialization;

namespace LegatoVDI_Web.Model
{
    public class PolicyItem
    {
        /// <summary>
        /// Each property is read from an attribute of the PolicyItem element, not from a child
        /// element.
        /// </summary>
        [XmlAttribute] public int ShowPolicyID { get; set; }
        [XmlAttribute] public string ShowPolicyName { get; set; }
        [XmlAttribute] public string ShowPermission { get; set; }
        [XmlAttribute] public string ShowResolution { get; set; }
        [XmlAttribute] public string ShowSound { get; set; }
        [XmlAttribute] public string ShowAutoUpdate { get; set; }
        [XmlAttribute] public string ShowPolicyClipBoard { get; set; }
        [XmlAttribute] public string ShowPolicyDrive { get; set; }
        [XmlAttribute] public string ShowPerformanceString { get; set; }
    }

    public class GroupItem
    {
        [XmlAttribute] public string ShowGUID { get; set; }
        [XmlAttribute] public string ShowGroupName { get; set; }
    }

    public static class PolicyModel
    {
        /// <summary>
        /// If Policy.xml is missing or malformed, the exception surfaces as
        /// TypeInitializationException, and every later use of PolicyModel fails as well.
        /// </summary>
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
