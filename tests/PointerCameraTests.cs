/*
 * Tests three components from Lua: ButtonEventListener's press, up, click, submit, double-click,
 * long-press, bind and remove behaviour; CharsDragMove's drag following the mouse; and
 * CameraAjustor's fit to screen sizes. Clicks are simulated with ExecuteEvents press and release,
 * and frames are 0.1 s. Handlers built by Rec log a tag with the listener's int and string params,
 * and Log reads and clears that record. Dispose puts the screen back to 1080x1920, since two tests
 * change its size.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class PointerCameraTests : LuaTestBase
{
    /// <summary>
    /// Each handler stores its sender in last and appends tag, int and string to log.
    /// </summary>
    const string Rec = "log = {} function rec(tag) return function(g, i, s) last = g log[#log + 1] = tag .. i .. s end end ";

    /// <summary>
    /// A click is a press followed by a release on the same object, at an optional pointer
    /// position.
    /// </summary>
    static void Click(GameObject g, float x = 0, float y = 0) => ExecuteEvents.Release(g, ExecuteEvents.Press(g, new Vector2(x, y)));

    string Log() => (string)Run("local s = table.concat(log, ' ') log = {} return s");

    public override void Dispose()
    {
        Screen.width = 1080;
        Screen.height = 1920;
        base.Dispose();
    }

    [Fact]
    public void ButtonEventsFromLua()
    {
        var go = new GameObject("btn");
        var child = new GameObject("ok");
        child.transform.SetParent(go.transform);
        lua["go"] = go;
        Run(Rec + @"
            btn = ButtonEventListener.Get(go)
            assert(ButtonEventListener.Get(go) == btn)
            btn.iParam = 7 btn.sParam = 'a' btn.bGetPos = true
            btn.onClick = rec('click') btn.onPress = rec('press') btn.onUp = rec('up') btn.onSubmit = rec('submit')
            ButtonEventListener.onClickPosition = function(p) pos = p end");
        Click(go, 10, 20);
        ExecuteEvents.Execute<ISubmitHandler>(go, h => h.OnSubmit(new BaseEventData()));
        Run("btn:TriggerButton() btn:TriggerButton(3, 'b')");
        // The order is press, up, click, then submit. TriggerButton() uses the stored params 7 and
        // 'a', while TriggerButton(3, 'b') uses its own.
        Assert.Equal("press7a up7a click7a submit7a click7a click3b", Log());
        Assert.Same(go, lua["last"]);
        // Because bGetPos is set, the press position reaches onClickPosition and is also kept on
        // the listener.
        Assert.Equal(10.0, lua["pos.x"]);
        Assert.Equal(20.0, Run("return btn.clickPosition.y"));
        // a release with no press before leaves a highlighted button's colour
        var image = go.AddComponent<UnityEngine.UI.Image>();
        lua["ev"] = new PointerEventData();
        // Clearing log drops what this release recorded, so later logs start empty.
        Run("btn.actionType = 2 btn:OnPointerUp(ev) log = {}");
        Assert.Equal(Color.white, image.color);

        // Bind puts a listener on the child named 'ok' under go, with its own params 5 and 'x'.
        Run("ButtonEventListener.Bind(go, 'ok', rec('bind'), 5, 'x')");
        Click(child);
        Assert.Same(child, lua["last"]);
        Run("ButtonEventListener.Remove(go)");
        // Remove takes effect after a frame, after which clicking go logs nothing.
        Frames(1);
        Click(go);
        Assert.Equal("bind5x", Log());
        Assert.True(go.GetComponent<ButtonEventListener>() == null);
    }

    [Fact]
    public void DoubleClickLongPressAndHandlerForms()
    {
        var go = new GameObject("btn");
        lua["go"] = go;
        Run(Rec + @"
            btn = ButtonEventListener.Get(go)
            btn.iParam = 1 btn.sParam = ''
            btn.onClick = rec('c') btn.onDoubleClick = rec('d') btn.onLongPressed = rec('l')
            btn.actionType = 1 btn.scaleDelta = 0.2");
        // 0.2 s apart: double; 0.4 s later: single again
        Click(go);
        // Within 0.2 s the second click counts as a double; the click after 0.4 s is single again.
        Frames(2);
        Click(go);
        Frames(4);
        Click(go);
        var down = ExecuteEvents.Press(go, Vector2.zero);
        Frames(9);
        Assert.Equal("c1 d1 c1", Log());
        // With actionType 1, a held press shrinks the button by scaleDelta, from 1 to 0.8.
        Assert.Equal(0.8, go.transform.localScale.x, 4);
        Frames(3);
        ExecuteEvents.Release(go, down);
        Frames(2);
        // A press still held at 0.9 s has fired no long press. After release it logs 'l1', and the
        // scale is back to 1.
        Assert.Equal("l1", Log());
        Assert.Equal(1.0, go.transform.localScale.x, 4);

        // {'+=', f} adds a second click handler and {'-=', f} removes it, so only the first
        // trigger logs 'p1'.
        Run("f = rec('p') btn.onClick = {'+=', f} btn:TriggerButton() btn.onClick = {'-=', f} btn:TriggerButton()");
        Assert.Equal("c1 p1 c1", Log());
        // TriggerButton with only an int matches no overload.
        Run("ok, err = pcall(btn.TriggerButton, btn, 1)");
        Assert.Equal(false, lua["ok"]);
        Assert.Contains("No matched override", (string)lua["err"]);
    }

    [Fact]
    public void DragFollowsPointer()
    {
        new GameObject("cam").AddComponent<Camera>().orthographicSize = 960;
        var item = new GameObject("item");
        item.transform.position = new Vector3(1, 2, 3);
        lua["mover"] = new GameObject("drag").AddComponent<CharsDragMove>();
        lua["item"] = item;
        // At this screen size and an orthographic size of 960, one screen pixel maps to one world
        // unit.
        StandIn.SetMouse(new Vector3(500, 900, 0), true);
        Frames(1);
        Run("mover:DragItemStartDrag(item)");
        StandIn.SetMouse(new Vector3(510, 880, 0), true);
        Frames(1);
        // The item moves by the mouse's change since the drag began, (+10, -20), and keeps its z
        // of 3.
        Assert.Equal(new Vector3(11, -18, 3), item.transform.position);
        StandIn.SetMouse(new Vector3(600, 1000, 0), true);
        Frames(1);
        Assert.Equal(new Vector3(101, 102, 3), item.transform.position);
        Run("mover:DragItemEndDrag()");
        StandIn.SetMouse(Vector3.zero, false);
        Frames(1);
        // After DragItemEndDrag, mouse changes no longer move the item.
        Assert.Equal(new Vector3(101, 102, 3), item.transform.position);
    }

    [Fact]
    public void CameraFitsWideAndNarrowScreens()
    {
        var cam = new GameObject("cam").AddComponent<Camera>();
        lua["fit"] = cam.gameObject.AddComponent<CameraAjustor>();
        const string fit = "fit:Init() fit:SetOrthographicSize(5) fit:SetFieldOfView(60) scale = fit.canvasScale full = CameraAjustor._isHeightFull";
        // narrower than 1080x1920: the view grows taller so the design width stays in sight
        Screen.width = 1080;
        Screen.height = 2340;
        Run(fit);
        // The screen is taller than 1920 at the same width, so the size scales by 2340 / 1920: 5 ×
        // 1.21875 = 6.09375. The vertical angle becomes 2 × atan(tan 30° × 1.21875), about 70.26
        // degrees.
        Assert.Equal(6.09375, cam.orthographicSize, 4);
        Assert.Equal(70.264, cam.fieldOfView, 2);
        Assert.Equal(1.0, (double)lua["scale"], 4);
        Assert.Equal(false, lua["full"]);
        // wider: the design height fills the screen
        Screen.width = 1536;
        Screen.height = 2048;
        Run(fit);
        // At 1536x2048 the screen is wider than the design ratio, so size and angle stay put. The
        // canvas scale is the height ratio 2048 / 1920.
        Assert.Equal(5.0, cam.orthographicSize, 4);
        Assert.Equal(60.0, cam.fieldOfView, 2);
        Assert.Equal(2048 / 1920.0, (double)lua["scale"], 4);
        Assert.Equal(true, lua["full"]);
    }
}
