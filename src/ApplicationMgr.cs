using System.Collections;
using UnityEngine;
using sluaAux;

/// <summary>
/// Runs the game's init on its object: step 1 loads the configs a file a frame, step 5 starts Lua,
/// then _bInitOK is set. InitOkStep is -1 before and after.
/// </summary>
public class ApplicationMgr : MonoBehaviour
{
    public static bool _bInitOK = false;
    private int _iInitOkStep = -1;

    public int InitOkStep
    {
        get { return _iInitOkStep; }
    }

    void Start()
    {
        _bInitOK = false;
        StartCoroutine(InitGame());
    }

    IEnumerator InitGame()
    {
        _iInitOkStep = 1;
        ConfigDataMgr.getInstance().StartLoad();
        while (ConfigDataMgr.getInstance().LoadNext())
            yield return null;

        _iInitOkStep = 5;
        yield return luaSvrManager.getInstance().init(null);

        _iInitOkStep = -1;
        _bInitOK = true;
    }
}
