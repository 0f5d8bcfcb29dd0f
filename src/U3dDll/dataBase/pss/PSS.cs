using System.Collections;
using System.Xml;
using UnityEngine;
namespace U3dDll.dataBase.pss
{
    public class PSS:DataBase
    {
        public ArrayList postionArr;
        public PSS(XmlNode itemNote):base(itemNote)
        {

            postionArr = new ArrayList();
            // Every child node becomes one P entry, in document order; non-element children such
            // as comments are included too.
            foreach (XmlNode node in itemNote)
            {
                postionArr.Add(new P(node));
            }


        }
    }
}
