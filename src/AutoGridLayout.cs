using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode()]
[AddComponentMenu("Layout/Auto Grid Layout Group", 152)]
public class AutoGridLayout : GridLayoutGroup
{
    /// <summary>
    /// When true, m_Column is fixed and rows are derived; when false, m_Row is fixed and columns
    /// are derived.
    /// </summary>
    [SerializeField]
    private bool m_IsColumn;
    [SerializeField]
    private int m_Column = 1;
    [SerializeField]
    private int m_Row = 1;

    public override void CalculateLayoutInputHorizontal()
    {
        base.CalculateLayoutInputHorizontal();
        float fixCount = -1;
        float varCount = -1;
        if(m_IsColumn)
        {
            fixCount = m_Column;
            // Counts of zero or less are clamped to 1, so the cell-size divisions below never
            // divide by zero.
            if (fixCount <= 0)
                fixCount = 1;
            // Float division keeps the remainder so CeilToInt rounds up: 7 children in 3 columns
            // gives 3 rows.
            varCount = Mathf.CeilToInt(transform.childCount / fixCount);
            // With no children the derived count is 0, so it is raised to 1.
            if (varCount <= 0)
                varCount = 1;
        }
        else
        {
            varCount = m_Row;
            if (varCount <= 0)
                varCount = 1;
            fixCount = Mathf.CeilToInt(transform.childCount / varCount);
            if (fixCount <= 0)
                fixCount = 1;
        }

        // Space between cells and padding is removed before dividing: a height of 100 with 3 rows,
        // spacing.y 5 and no padding leaves 90, so each cell is 30 high.
        float tempHeight = rectTransform.rect.height - (varCount - 1) * spacing.y - (padding.top + padding.bottom);//Row
        float tempWidth = rectTransform.rect.width - (fixCount - 1) * spacing.x - (padding.right + padding.left); //Column
        cellSize = new Vector2(tempWidth / fixCount, tempHeight / varCount);
    }
}
