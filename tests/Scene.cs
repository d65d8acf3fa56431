/*
 * Builds scene pieces in code for the tests and turns off parallel test runs for the whole
 * assembly, since tests share static Session, PlayerPrefs, language and Application path state.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>What a scene would hold, made in code: objects with their components, fields wired.</summary>
static class Scene
{
    /// <summary>
    /// Fixed colours shared by the cell and selector tests, so the asserts compare against the same
    /// values.
    /// </summary>
    public static readonly Color Plain = new Color(0f, 0f, 0f);
    public static readonly Color Drawn = new Color(0f, 0f, 1f);
    public static readonly Color Alert = new Color(1f, 0f, 0f);

    public static FlashingLight[] Cells(int count)
    {
        FlashingLight[] cells = new FlashingLight[count];
        for (int i = 0; i < count; i++)
        {
            cells[i] = Program.Make<FlashingLight>();
            cells[i].ValueText = Program.Make<Text>();
            cells[i].NormalColor = Plain;
            cells[i].DrawnColor = Drawn;
            cells[i].AlertColor = Alert;
            cells[i].BlinkInterval = 0.3f;
        }
        return cells;
    }
}
