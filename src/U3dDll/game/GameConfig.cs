/*
 * Returns the PlayerPrefs integer stored under a key, or 0 when none is stored.
 */
using UnityEngine;

namespace U3dDll.game
{
    public class GameConfig
    {
        public static int getPlayerIntData(string key)
        {
            return PlayerPrefs.GetInt(key);
        }
    }
}
