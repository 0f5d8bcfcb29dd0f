using System;
using System.Globalization;
using System.Reflection;
using System.Xml;

namespace U3dDll.dataBase
{
    public class DataBase
    {
        /// <summary>
        /// Sets each public field named by one of the node's attributes to that attribute's value.
        /// </summary>
        public DataBase(XmlNode itemNode)
        {
            if (itemNode.Attributes == null)
            {
                return;
            }
            foreach (XmlAttribute attribute in itemNode.Attributes)
            {
                FieldInfo field = GetType().GetField(attribute.Name);
                if (field != null)
                {
                    field.SetValue(this, Convert.ChangeType(attribute.Value, field.FieldType, CultureInfo.InvariantCulture));
                }
            }
        }
    }
}
