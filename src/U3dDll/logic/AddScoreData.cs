/*
 * Fills a result screen for each name in fn. It reads the saved player ints pass and isPassNum,
 * then wires a button under obj's background child. It then sets a star sprite and, unless pass is
 * zero, hides the first end-logo child and shows a random two-digit score as two digit sprites.
 */
using U3dDll.dataBase;
using U3dDll.dataBase.action;
using U3dDll.game;
using U3dDll.util;
using UnityEngine;
using UnityEngine.UI;

namespace U3dDll.logic
{
    public class AddScoreData : Logic
    {
        public AddScoreData() : base() { }

        protected override void doLogic(GameObject obj, A data)
        {
            string[] nameArr = getNameArr(data.fn);
            foreach (var name in nameArr)
            {
                Transform target = getTargetUI(obj, data, data.t.Substring(0, 2), name, name == "me");
                int _total = GameConfig.getPlayerIntData("pass");
                int isNew = GameConfig.getPlayerIntData("isPassNum");
                Transform background = TransformUtil.getChildByName(obj.transform, "background");
                // Children are fetched by position, so background needs at least six children,
                // with the button, end logo and star at indexes 3, 4 and 5.
                Transform button = background.GetChild(3);
                Transform endLogo = background.GetChild(4);
                Transform star = background.GetChild(5);
                // The action string is "1000," plus 101 when isPassNum is 1 and 102 otherwise,
                // e.g. "1000,101".
                string str = "1000,";
         
                if (isNew == 1)
                {
                    str += "101";
                }
                else
                {
                    str += "102";
                }

                object[] buttonData = { button, str, "btn",data.x,data.tn };
                ActionUtil.addButton(obj, buttonData);

                // pass 0 gives Star_pic3 and leaves the end logo alone. Values from 1 to 20 give
                // Star_pic2 and a score of 80 to 99. Anything else, including negatives, gives
                // Star_pic1 and 60 to 79.
                if (_total == 0)
                {
                    ChangeSprite(star.GetChild(0), "Star_pic3");
                }
                else if (_total > 0 && _total <= 20)
                {
                    ChangeSprite(star.GetChild(0), "Star_pic2");
                    endLogo.GetChild(0).gameObject.SetActive(false);
                    // The integer Random.Range excludes its maximum, so both ranges give two-digit
                    // numbers, and 87 becomes sprites named "8" and "7".
                    string score = Random.Range(80, 100).ToString();
                    ChangeSprite(endLogo.GetChild(1), score.Substring(0, 1));
                    ChangeSprite(endLogo.GetChild(2), score.Substring(1, 1));
                }
                else
                {
                    ChangeSprite(star.GetChild(0), "Star_pic1");
                    endLogo.GetChild(0).gameObject.SetActive(false);
                    string score = Random.Range(60, 80).ToString();
                    ChangeSprite(endLogo.GetChild(1), score.Substring(0, 1));
                    ChangeSprite(endLogo.GetChild(2), score.Substring(1, 1));
                }
            }
        }
        /// <summary>
        /// Loads a Sprite by path from Resources and assigns it to the transform's SpriteRenderer.
        /// A missing resource loads as null and clears the sprite.
        /// </summary>
        private void ChangeSprite(Transform transform, string path)
        {
            SpriteRenderer renderer = transform.gameObject.GetComponent<SpriteRenderer>();
            Sprite sprite = Resources.Load(path, typeof(Sprite)) as Sprite;
            renderer.sprite = sprite;
        }
    }
}
