using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Turns a horizontal ScrollRect into pages, one per shown child of its content. A swipe moves one
/// page towards its direction and the view snaps to that page; OnPageChanged gets the page count
/// and the new page index.
/// </summary>
public class ScrollPage : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    public Action<int, int> OnPageChanged;

    int currentPage;

    ScrollRect scrollRect
    {
        get { return GetComponent<ScrollRect>(); }
    }

    /// <summary>
    /// Shows page index without raising OnPageChanged.
    /// </summary>
    public void InitPage(int index)
    {
        currentPage = Mathf.Clamp(index, 0, Mathf.Max(PageCount - 1, 0));
        SnapTo(currentPage);
    }

    int PageCount
    {
        get
        {
            ScrollRect rect = scrollRect;
            if (rect == null || rect.content == null)
            {
                return 0;
            }
            int count = 0;
            foreach (Transform child in rect.content)
            {
                if (child.gameObject.activeSelf)
                {
                    count++;
                }
            }
            return count;
        }
    }

    void SnapTo(int page)
    {
        ScrollRect rect = scrollRect;
        int count = PageCount;
        if (rect != null)
        {
            rect.horizontalNormalizedPosition = count > 1 ? (float)page / (count - 1) : 0f;
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
    }

    /// <summary>
    /// Dragging to the left shows the next page, to the right the previous one; the first and
    /// last pages stay put.
    /// </summary>
    public void OnEndDrag(PointerEventData eventData)
    {
        int count = PageCount;
        float swipe = eventData.position.x - eventData.pressPosition.x;
        int page = currentPage;
        if (swipe < 0)
        {
            page++;
        }
        else if (swipe > 0)
        {
            page--;
        }
        page = Mathf.Clamp(page, 0, Mathf.Max(count - 1, 0));
        SnapTo(page);
        if (page != currentPage)
        {
            currentPage = page;
            if (OnPageChanged != null)
            {
                OnPageChanged(count, page);
            }
        }
    }
}
