/*
 * Tests two pieces. The first is GridCellMgr, which shows a long list in a ScrollRect by reusing a
 * few cell objects and placing each at its item's line. The second is sprite lookup by atlas and
 * sprite name through SpriteAtlasTools and SpriteAtlasMono, using folders of files under a
 * temporary streaming-assets root. The grid test checks which items are bound, how many cells
 * exist, and where cells sit after jumps, animated scrolls and a cell-size change. The atlas test
 * counts the warnings that failed lookups print.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;
using Utils;
using Xunit;

public class GridAtlasTests : LuaTestBase
{
    /// <summary>
    /// Parents the new rect without keeping its world position and sets its size, so layout comes
    /// only from w and h.
    /// </summary>
    static RectTransform Rect(string name, Transform parent, float w, float h)
    {
        var rt = new GameObject(name).AddComponent<RectTransform>();
        rt.SetParent(parent, false);
        rt.sizeDelta = new Vector2(w, h);
        return rt;
    }

    [Fact]
    public void GridListReusesCells()
    {
        var scroll = new GameObject("list").AddComponent<ScrollRect>();
        scroll.viewport = Rect("Viewport", scroll.transform, 100, 500);
        scroll.content = Rect("Content", scroll.viewport, 100, 0);
        lua["grid"] = scroll.gameObject.AddComponent<GridCellMgr>();
        lua["template"] = Rect("Cell", scroll.content, 100, 100);
        Run(@"
            shown, cells = {}, {}
            grid.cellTemplate = template
            grid.cell_w, grid.cell_h, grid.createCellType = 100, 100, 0
            grid:Init(100, function(cell, i) shown[#shown + 1] = i cells[i] = cell end)
            first = table.concat(shown, ',')
            shown = {}
            grid:ScrollTo(50, false)
            second = table.concat(shown, ',')
            same = true
            for i = 0, 4 do
                local found = false
                for j = 50, 54 do found = found or cells[i] == cells[j] end
                same = same and found
            end
            shown = {}
            grid:ScrollTo(99, true)");
        // A 500-tall viewport over 100-tall cells shows five lines, so items 0 to 4 are bound. The
        // six children are those five cells plus the template, which sits under content.
        Assert.Equal("0,1,2,3,4", lua["first"]);
        Assert.Equal(6, scroll.content.childCount);
        // A jump to item 50 rebinds the same five cell objects rather than creating new ones,
        // which the 'same' check confirms.
        Assert.Equal("50,51,52,53,54", lua["second"]);
        Assert.Equal(true, lua["same"]);
        // Item 50 starts at 50 × 100 = 5000.
        Assert.Equal(5000f, scroll.content.anchoredPosition.y);
        // Sixty 0.02 s frames give the animated scroll 1.2 s to settle.
        Frames(60, 0.02f);
        // the last item's line cannot start the view: the list stops at its end
        Assert.Equal(9500f, scroll.content.anchoredPosition.y);
        // Each active cell's line number is its downward offset divided by 100. This query is
        // evaluated anew at each assertion below.
        var lines = scroll.content.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => -t.localPosition.y / 100);
        Assert.Equal(new[] { 95f, 96f, 97f, 98f, 99f }, lines.OrderBy(y => y));
        // between lines the view holds parts of six lines: one more cell, no more
        Assert.Equal(7, scroll.content.childCount);
        // a new cell size lays out the cells shown before as well as the new ones
        Run("grid.cell_h = 50 grid:RePosition()");
        // With 50-tall cells, the view at 9500 covers items 90 to 99. Item i sits at i × 50, and
        // dividing by 100 gives i / 2, for example 47.5 for item 95.
        Assert.Equal(Enumerable.Range(90, 10).Select(i => i / 2f), lines.OrderBy(y => y));
    }

    [Fact]
    public void SpritesByAtlasAndName()
    {
        // A fresh directory per run keeps files from other runs out of the atlases. It is deleted
        // in finally.
        string root = Path.Combine(Path.GetTempPath(), "atlas-test-" + Guid.NewGuid().ToString("N"));
        foreach (var f in new[] { "ui/btn.png", "ui/icon.png", "items/coin.png" })
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, "Atlas", f)));
            // The files hold no image data, and the assertions check only sprite names and
            // identity.
            File.WriteAllText(Path.Combine(root, "Atlas", f), "not an image");
        }
        string saved = Application.streamingAssetsPath;
        var log = new StringWriter();
        var console = Console.Out;
        try
        {
            Application.streamingAssetsPath = root;
            // The atlases are loaded before output is redirected, so only warnings from the script
            // below are counted.
            Singleton<SpriteAtlasTools>.getInstance().StartLoadAtlas();
            Console.SetOut(log);
            var img = new GameObject("img").AddComponent<Image>();
            var img2 = new GameObject("img2").AddComponent<Image>();
            var img3 = new GameObject("img3").AddComponent<Image>();
            var sr = new GameObject("sr").AddComponent<SpriteRenderer>();
            var mono = new GameObject("mono").AddComponent<SpriteAtlasMono>();
            lua["img"] = img; lua["img2"] = img2; lua["img3"] = img3; lua["sr"] = sr; lua["mono"] = mono;
            lua["items"] = SpriteAtlas.FromFolder(Path.Combine(root, "Atlas", "items"));
            // Five calls miss and leave the sprite as it was: the unknown sprite 'nope', the
            // unknown atlas 'nope', 'btn' in mono's items atlas, 'ui' which is not in mono's list,
            // and 'ui' after Clear. The call with 42 raises an error instead of a warning.
            Run(@"
                SpriteAtlasTools:SetSprite(img, 'ui', 'icon')
                SpriteAtlasTools:SetSprite(img2, 'ui', 'btn')
                SpriteAtlasTools:SetSprite(img2, 'ui', 'nope')
                SpriteAtlasTools:SetSprite(img2, 'nope', 'btn')
                mono.atlasList = {items}
                mono:SetSprite(sr, 'items', 'coin')
                mono:SetSprite(img3, 'items', 'coin')
                coin = mono:GetImageSprite('items', 'coin')
                mono:SetSprite(img2, 'items', 'btn')
                mono:SetSprite(sr, 'ui', 'icon')
                ok, err = pcall(function() mono:SetSprite(42, 'items', 'coin') end)
                SpriteAtlasTools:Clear()
                SpriteAtlasTools:SetSprite(img2, 'ui', 'icon')");
            Assert.Equal("icon", img.sprite.name);
            Assert.Equal("btn", img2.sprite.name);
            Assert.Equal("coin", sr.sprite.name);
            // GetImageSprite returns the very sprite object assigned to both renderers.
            Assert.Same(sr.sprite, lua["coin"]);
            Assert.Same(sr.sprite, img3.sprite);
            Assert.Equal(false, lua["ok"]);
            Assert.Contains("No matched override", (string)lua["err"]);
            // Splitting on the marker gives one more piece than there are occurrences.
            Assert.Equal(5, log.ToString().Split(new[] { "[Warning]" }, StringSplitOptions.None).Length - 1);
        }
        finally
        {
            Console.SetOut(console);
            // Clearing the singleton keeps its loaded atlases from reaching later tests.
            Singleton<SpriteAtlasTools>.getInstance().Clear();
            Application.streamingAssetsPath = saved;
            Directory.Delete(root, true);
        }
    }
}
