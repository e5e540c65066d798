/*
 * Tweens a UI object along a straight line from startPos to endPos at a set speed, then invokes
 * callback when it arrives.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MoveCoinBySpeed : MonoBehaviour
{
    public float speed;
    public Vector2 direction;
    public Vector2 startPos;
    public Vector2 endPos;

    public delegate void CallBack();
    public CallBack callback;



    public void OnCallBack(GameObject obj)
    {
        var rect = obj.GetComponent<RectTransform>();



        rect.localPosition = startPos;

        var vect1 = new Vector3(startPos.x, startPos.y, 0);

        var vect2 = new Vector3(endPos.x, endPos.y, 0);


        // SetSpeedBased turns the speed argument into a rate in units per second rather than a
        // duration, so longer paths take longer.
        rect.DOLocalPath(new Vector3[] { vect1, vect2}, speed, PathType.Linear, PathMode.Ignore, 10, null).SetSpeedBased(true).OnComplete(() =>
          {
              if (callback != null)
              {
                  callback();
              }
          

          });
       
    }
}
