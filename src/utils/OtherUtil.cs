/*
 * Turns an XML string into a ResourceLists object with XmlSerializer; OtherUtil has no members.
 */
using System;
using System.Xml.Serialization;
using elrivan.assist;

namespace elrivan.utils
{
    public class OtherUtil
    {
    }

    // 处理xml的类
    public class xmlutil
    {
        public static ResourceLists Deserialize(string xmldata)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ResourceLists));

                using (System.IO.StringReader reader = new System.IO.StringReader(xmldata))
                {
                    // The reader is disposed even if deserialization throws; malformed XML or a
                    // null string ends in the catch, where it is logged and thrown again.
                    return (ResourceLists)serializer.Deserialize(reader);
                }
            }
            catch (Exception exp)
            {
                ElnevioLog.WriteLog_day("反序列化失败," + exp.ToString());
                throw exp;
            }
        }
    }
}
