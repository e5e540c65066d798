using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Scene;

/// <summary>
/// The version-check screen (VersionCheck, under the start-up scene): checks the version unless
/// ClientDefine._DoNotCheckVersion, then starts the game. Its "Tip" child shows the progress tips and
/// "Bar" the progress.
/// </summary>
public class VersionCheckMono : MonoBehaviour
{
    void Start()
    {
        StartCoroutine(CheckVersion());
    }

    IEnumerator CheckVersion()
    {
        StartUpScene scene = transform.parent.GetComponent<StartUpScene>();
        if (!ClientDefine._DoNotCheckVersion)
        {
            yield return scene.GetVersionXml();
            LogSys.Log("check_update: " + PlayerPrefs.GetInt("check_update", 0));
        }
        scene.StartUp();
    }

    public void ShowTip(string content, bool bShowBar, float fPercent)
    {
        Transform tip = transform.Find("Tip");
        if (tip != null && tip.GetComponent<Text>() != null)
            tip.GetComponent<Text>().text = content;
        Transform bar = transform.Find("Bar");
        if (bar != null)
        {
            bar.gameObject.SetActive(bShowBar);
            bar.localScale = new Vector3(fPercent, 1, 1);
        }
    }

    public void ShowLoginBtn()
    {
        Transform btn = transform.Find("LoginBtn");
        if (btn != null)
            btn.gameObject.SetActive(true);
    }
}
