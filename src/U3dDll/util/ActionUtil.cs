using UnityEngine;
using UnityEngine.UI;

namespace U3dDll.util
{
    /// <summary>
    /// arg holds the target (a Transform), the action id, bn, x and tn, in that order.
    /// </summary>
    public class ActionUtil
    {
        public static void addAnimation(GameObject obj, object[] arg)
        {
            ((Transform)arg[0]).gameObject.AddComponent<Animation>().Play((string)arg[1]);
        }

        public static void addButton(GameObject obj, object[] arg)
        {
            ((Transform)arg[0]).gameObject.AddComponent<Button>().onClick.AddListener(() => obj.SendMessage((string)arg[2], arg[1]));
        }
    }
}
