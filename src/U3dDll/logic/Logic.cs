/*
 * Base for named actions. run uses reflection to create the U3dDll.logic subclass with the given
 * name and calls its doLogic on the object. The helpers split comma-separated names and pick
 * either the object itself or a named child.
 */
using System;
using U3dDll.dataBase.action;
using UnityEngine;

namespace U3dDll.logic
{
    public abstract class Logic
    {
        public Logic() { }

        // Made by name, as AddAnimation is internal.
        public static void run(string logicName, GameObject obj, A data)
        {
            // An unknown name throws here instead of giving null.
            Logic logic = (Logic)Activator.CreateInstance(Type.GetType("U3dDll.logic." + logicName, true));
            logic.doLogic(obj, data);
        }

        protected abstract void doLogic(GameObject obj, A data);

        protected string[] getNameArr(string fn)
        {
            return fn.Split(',');
        }

        protected Transform getTargetUI(GameObject obj, A data, string type, string name, bool isMe)
        {
            return isMe ? obj.transform : TransformUtil.getChildByName(obj.transform, name);
        }
    }
}
