using UnityEngine;

/// <summary>
/// Drags an item after the pointer: DragItemStartDrag picks it up, DragItemEndDrag lets it go.
/// </summary>
public class CharsDragMove : MonoBehaviour
{
    GameObject _dragItem;
    // item minus pointer in world space at pick-up, so the item does not jump to the pointer
    Vector3 _offset;

    public void DragItemStartDrag(GameObject go)
    {
        _dragItem = go;
        _offset = go.transform.position - PointerWorld();
    }

    public void DragItemEndDrag()
    {
        _dragItem = null;
    }

    void Update()
    {
        if (_dragItem != null)
            _dragItem.transform.position = PointerWorld() + _offset;
    }

    static Vector3 PointerWorld()
    {
        return Camera.main.ScreenToWorldPoint(Input.mousePosition);
    }
}
