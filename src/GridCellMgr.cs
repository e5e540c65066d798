using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// A scrolling list of count items on a ScrollRect, shown through cells made from cellTemplate:
/// only as many cells as the view holds are made, and cells that scroll out are reused for the
/// items that scroll in, each (re)use calling onShowItem with the cell and its item index.
/// </summary>
public class GridCellMgr : MonoBehaviour
{
    public delegate void OnShowItemDelegate(Transform cell, int index);

    public enum CreateCellType
    {
        Vertical = 0,
        Horizontal = 1,
    }

    public Transform cellTemplate;
    public OnShowItemDelegate onShowItem;
    public CreateCellType createCellType = CreateCellType.Vertical;
    public float cell_w = 100f;
    public float cell_h = 100f;

    private int _count = 0;
    private ScrollRect _scrollRect = null;
    private Dictionary<int, Transform> _showCells = new Dictionary<int, Transform>();
    private List<Transform> _freeCells = new List<Transform>();
    private bool _bScrolling = false;
    private float _targetOffset = 0f;
    private Vector2 _lastPos;

    private bool IsVertical { get { return createCellType == CreateCellType.Vertical; } }
    private RectTransform Content { get { return _scrollRect.content; } }
    private float Step { get { return IsVertical ? cell_h : cell_w; } }

    // the view is the ScrollRect's viewport, or this object's own rect without one
    private Vector2 ViewSize
    {
        get { return (_scrollRect.viewport != null ? _scrollRect.viewport : (RectTransform)transform).rect.size; }
    }

    private float ViewLength { get { return IsVertical ? ViewSize.y : ViewSize.x; } }

    // cells side by side across the scrolling direction
    private int PerLine
    {
        get { return Mathf.Max(1, IsVertical ? Mathf.FloorToInt(ViewSize.x / cell_w) : Mathf.FloorToInt(ViewSize.y / cell_h)); }
    }

    private int Lines { get { return (_count + PerLine - 1) / PerLine; } }
    private float MaxOffset { get { return Mathf.Max(0f, Lines * Step - ViewLength); } }

    // how far the content has scrolled: up for a vertical list, left for a horizontal one
    private float Offset
    {
        get { return IsVertical ? Content.anchoredPosition.y : -Content.anchoredPosition.x; }
        set
        {
            Vector2 pos = Content.anchoredPosition;
            Content.anchoredPosition = IsVertical ? new Vector2(pos.x, value) : new Vector2(-value, pos.y);
        }
    }

    public void Init(int count, OnShowItemDelegate onShowItem)
    {
        _scrollRect = GetComponent<ScrollRect>();
        _count = count;
        this.onShowItem = onShowItem;
        cellTemplate.gameObject.SetActive(false);
        // the data is new: every cell is shown again
        foreach (Transform cell in _showCells.Values)
        {
            cell.gameObject.SetActive(false);
            _freeCells.Add(cell);
        }
        _showCells.Clear();
        ResetPosition();
    }

    // shows every visible cell again, for data that changed in place
    public void UpdateCells()
    {
        foreach (KeyValuePair<int, Transform> kv in new List<KeyValuePair<int, Transform>>(_showCells))
        {
            if (onShowItem != null)
                onShowItem(kv.Value, kv.Key);
        }
    }

    public void ResetPosition()
    {
        _bScrolling = false;
        Offset = 0f;
        RePosition();
    }

    // scrolls so that the line of item index starts the view, as far as the content goes
    public void ScrollTo(int index, bool animated)
    {
        _targetOffset = Mathf.Clamp(index / PerLine * Step, 0f, MaxOffset);
        _bScrolling = animated;
        if (!animated)
        {
            Offset = _targetOffset;
            RePosition();
        }
    }

    // sizes the content and lays the cells out for where it has scrolled to
    public void RePosition()
    {
        int perLine = PerLine;
        int lines = Lines;
        Content.sizeDelta = IsVertical ? new Vector2(perLine * cell_w, lines * cell_h) : new Vector2(lines * cell_w, perLine * cell_h);
        Offset = Mathf.Clamp(Offset, 0f, MaxOffset);
        _lastPos = Content.anchoredPosition;

        int first = Mathf.FloorToInt(Offset / Step) * perLine;
        int last = Mathf.Min(_count, Mathf.CeilToInt((Offset + ViewLength) / Step) * perLine) - 1;
        foreach (int index in new List<int>(_showCells.Keys))
        {
            if (index < first || index > last)
            {
                _showCells[index].gameObject.SetActive(false);
                _freeCells.Add(_showCells[index]);
                _showCells.Remove(index);
            }
        }
        for (int i = first; i <= last; i++)
        {
            int line = i / perLine, pos = i % perLine;
            Vector3 at = IsVertical ? new Vector3(pos * cell_w, -line * cell_h, 0f) : new Vector3(line * cell_w, -pos * cell_h, 0f);
            if (_showCells.ContainsKey(i))
            {
                _showCells[i].localPosition = at;
                continue;
            }
            Transform cell;
            if (_freeCells.Count > 0)
            {
                cell = _freeCells[_freeCells.Count - 1];
                _freeCells.RemoveAt(_freeCells.Count - 1);
            }
            else
            {
                cell = Instantiate(cellTemplate.gameObject, Content, false).transform;
            }
            _showCells[i] = cell;
            cell.localPosition = at;
            cell.gameObject.SetActive(true);
            if (onShowItem != null)
                onShowItem(cell, i);
        }
    }

    void Update()
    {
        if (_scrollRect == null)
            return;
        if (_bScrolling)
        {
            float next = Mathf.Lerp(Offset, _targetOffset, Time.deltaTime * 10f);
            if (Mathf.Abs(next - _targetOffset) < 1f)
            {
                next = _targetOffset;
                _bScrolling = false;
            }
            Offset = next;
        }
        // the content moved (a drag, a tween, the animated scroll): lay the cells out again
        if (Content.anchoredPosition != _lastPos)
            RePosition();
    }
}
