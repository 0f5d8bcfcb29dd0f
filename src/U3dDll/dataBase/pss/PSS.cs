/*
 * Builds, from an XML node, a list holding one P for each child node in document order, so an
 * element without children gives an empty list.
 */
using System.Collections;
using System.Xml;
using UnityEngine;
namespace U3dDll.dataBase.pss
{
    public class PSS:DataBase
    {
        public ArrayList positionArr;
        public PSS(XmlNode itemNode):base(itemNode)
        {

            positionArr = new ArrayList();
            foreach (XmlNode node in itemNode)
            {
                positionArr.Add(new P(node));
            }


        }
    }
}
