/*
 * Logic step that, for each name listed in the action's fn field, finds a target transform under
 * obj and attaches an animation to obj through ActionUtil.
 */
using U3dDll.dataBase;
using U3dDll.dataBase.action;
using U3dDll.util;
using UnityEngine;
using UnityEngine.UI;

namespace U3dDll.logic
{
    class AddAnimation : Logic
    {
        public AddAnimation():base() { }

        protected override void doLogic(GameObject obj, A data)
        {
            string[] nameArr = getNameArr(data.fn);
            foreach (var name in nameArr)
            {
               // t must have at least two characters or Substring throws; the literal name "me"
               // sets the last flag.
               Transform target = getTargetUI(obj,data, data.t.Substring(0, 2), name, name == "me");
               Debug.Log("==transform=="+target);
               // The argument array is positional, so this order is part of the call's contract.
               object[] arg = { target, data.actionID, data.bn,data.x,data.tn };
                ActionUtil.addAnimation(obj, arg);
            }
        }
    }
}
