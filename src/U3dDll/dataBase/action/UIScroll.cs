/*
 * Action data built from an XML node by the base constructor, adding only an integer num that
 * callers set and read through a plain property.
 */
using System.Xml;
using U3dDll.logic;
using U3dDll.util;
using UnityEngine;

namespace U3dDll.dataBase.action
{
    public class UIScroll : UIActionBase
    {
        protected int _num;

        public UIScroll(XmlNode itemNode) : base(itemNode)
        {
            
        }

        public int num
        {
            get
            {
                return _num;
            }
            set
            {
                _num = value;
            }
        }
    }
}
