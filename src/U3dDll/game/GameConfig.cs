using UnityEngine;

namespace U3dDll.game
{
    public class GameConfig
    {
        public static int getplayerIntData(string key)
        {
            return PlayerPrefs.GetInt(key);
        }
    }
}
