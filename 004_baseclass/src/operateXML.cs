using System;
using System.IO;
using System.Xml;

namespace baseclass
{
    /// <summary>
    /// 磅单格式文件(userpaper.xml)操作: 根节点下每个类型一个节点, 节点值为该类型的磅单格式
    /// </summary>
    public class operateXML
    {
        private static XmlDocument load_xml(string xmlpath)
        {
            XmlDocument doc = new XmlDocument();
            // FileMode.Open: the file must already exist, and none of these methods create it.
            using (FileStream fs = new FileStream(xmlpath, FileMode.Open, FileAccess.Read))
            {
                doc.Load(fs);
            }
            return doc;
        }

        private static void save_xml(XmlDocument doc, string xmlpath)
        {
            using (FileStream fs = new FileStream(xmlpath, FileMode.Create, FileAccess.Write))
            {
                doc.Save(fs);
            }
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="xmlpath">文件路径</param>
        /// <param name="nodename">节点名(类型)</param>
        /// <param name="nodetext">节点值</param>
        public static void insert_node(string xmlpath, string nodename, string nodetext)
        {
            XmlDocument doc = load_xml(xmlpath);
            // nodename must be a valid XML element name, or CreateElement throws.
            XmlElement xe = doc.CreateElement(nodename);
            xe.InnerText = nodetext;
            // There is no duplicate check: a second node with an existing name is appended, and
            // later lookups find only the first.
            doc.DocumentElement.AppendChild(xe);
            save_xml(doc, xmlpath);
        }

        /// <summary>
        /// 修改节点: lb_name 为 true 时改节点名(值不变), 否则改节点值
        /// </summary>
        public static void mod_xmlnode(string xmlpath, string nodename, string newtext, bool lb_name)
        {
            XmlDocument doc = load_xml(xmlpath);
            // nodename is used as an XPath relative to the root; only the first match is taken,
            // and the result is null if none matches.
            XmlNode xn = doc.DocumentElement.SelectSingleNode(nodename);
            if (lb_name)
            {
                XmlElement xe = doc.CreateElement(newtext);
                // Only the inner content moves to the renamed node; the old node's attributes are
                // not copied.
                xe.InnerXml = xn.InnerXml;
                doc.DocumentElement.ReplaceChild(xe, xn);
            }
            else
            {
                xn.InnerText = newtext;
            }
            save_xml(doc, xmlpath);
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        public static void delete_node_new(string xmlpath, string nodename)
        {
            XmlDocument doc = load_xml(xmlpath);
            XmlNode xn = doc.DocumentElement.SelectSingleNode(nodename);
            doc.DocumentElement.RemoveChild(xn);
            save_xml(doc, xmlpath);
        }
    }
}
