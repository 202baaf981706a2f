// Does Unity's part: creates the component, fills its inspector fields and runs one layout pass.
using System;
using System.Reflection;
using UnityEngine;

// Builds an AutoGridLayout from command-line arguments, runs one horizontal layout pass and prints
// the resulting cell size.
var grid = new AutoGridLayout();
void Serialize(string field, object value) =>
    typeof(AutoGridLayout).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, value);
// Any first argument other than "column" selects row mode.
bool isColumn = args[0] == "column";
Serialize("m_IsColumn", isColumn);
Serialize(isColumn ? "m_Column" : "m_Row", int.Parse(args[1]));
// Needs nine values: child count, width, height, spacing x and y, padding left, right, top,
// bottom.
int[] n = Array.ConvertAll(args[2..], int.Parse);
grid.transform.childCount = n[0];
grid.rectTransform.rect.width = n[1];
grid.rectTransform.rect.height = n[2];
grid.spacing = new Vector2(n[3], n[4]);
grid.padding = new RectOffset { left = n[5], right = n[6], top = n[7], bottom = n[8] };
grid.CalculateLayoutInputHorizontal();
Console.WriteLine($"{grid.cellSize.x} x {grid.cellSize.y}");
