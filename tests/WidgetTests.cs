/*
 * Builds each widget with Program.Make, wires its fields by hand and checks the visible result of
 * its public calls: badge colour and sprite bands, status panel texts, slot selection colours,
 * dialogs and the message box opening and closing, the gauge indicator, sprite switching, and
 * spawning under a parent. Timed effects are checked after MonoBehaviour.RunFrames advances time.
 * Each test makes its own objects, so nothing carries over between tests.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WidgetTests
{
    /// <summary>
    /// The rows fit bands of ten, (ball - 1) / 10, held at the last of the eight bands: 10 gives 0,
    /// 11 gives 1, 80 gives 7, and 90, which would give 8, also gives 7.
    /// </summary>
    [Theory]
    [InlineData(10, 0)]
    [InlineData(11, 1)]
    [InlineData(80, 7)]
    [InlineData(90, 7)]
    public void BallBadgePicksColourAndSpriteByBand(int ball, int band)
    {
        ValueBadge badge = Program.Make<ValueBadge>();
        badge.BadgeIcon = Program.Make<SpriteRenderer>();
        badge.BadgeText = Program.Make<Text>();
        badge.BadgeOutline = Program.Make<Outline>();
        badge.BadgeColors = new Color32[8];
        badge.BadgeSprites = new Sprite[8];
        for (int i = 0; i < 8; i++)
        {
            // A different red value per band lets the outline colour show which band was chosen.
            badge.BadgeColors[i] = new Color32((byte)(i * 30), 0, 0, 255);
            badge.BadgeSprites[i] = new Sprite();
        }
        badge.StartScale = 0.5f;
        badge.TargetScale = 1f;

        badge.Show(ball);

        Assert.Equal((Color)badge.BadgeColors[band], badge.BadgeOutline.effectColor);
        Assert.Same(badge.BadgeSprites[band], badge.BadgeIcon.sprite);
        Assert.True(badge.BadgeIcon.gameObject.activeSelf);
        Assert.True(badge.BadgeText.enabled);
        // After 0.2 seconds the scale has grown from StartScale 0.5 to TargetScale 1.
        MonoBehaviour.RunFrames(0.2f);
        Assert.Equal(1f, badge.transform.localScale.x);

        badge.Hide();
        Assert.False(badge.BadgeIcon.gameObject.activeSelf);
        Assert.False(badge.BadgeText.enabled);
    }

    [Fact]
    public void StatusPanelShowsTotalsOrWaits()
    {
        StatusPanel panel = Program.Make<StatusPanel>();
        panel.StatusText = Program.Make<Text>();
        panel.InfoText = Program.Make<Text>();
        panel.BlinkObject = new GameObject();

        // Init shows the panel and the blinking object, with GetLabel54 as the info text.
        panel.Init();
        Assert.True(panel.gameObject.activeSelf);
        Assert.True(panel.BlinkObject.activeSelf);
        Assert.Equal(LocalizedStrings.GetLabel54(), panel.InfoText.text);

        // All-zero totals show GetLabel67 as a waiting text, and the non-zero totals (1, 0, 2)
        // replace it.
        panel.ShowTotals(0, 0, 0);
        Assert.Equal(LocalizedStrings.GetLabel67(), panel.StatusText.text);
        panel.ShowTotals(1, 0, 2);
        Assert.NotEqual(LocalizedStrings.GetLabel67(), panel.StatusText.text);

        panel.deInit();
        Assert.False(panel.gameObject.activeSelf);
        Assert.False(panel.BlinkObject.activeSelf);
    }

    [Fact]
    public void SlotSelectorColoursSelectionAndPrevious()
    {
        SlotSelector selector = Program.Make<SlotSelector>();
        selector.StateColors = new[] { Scene.Plain, Scene.Alert, Scene.Drawn };
        selector.Cells = new SlotItem[3];
        for (int i = 0; i < 3; i++)
        {
            selector.Cells[i] = Program.Make<SlotItem>();
            selector.Cells[i].Label = Program.Make<Text>();
        }

        // Init numbers the cells from 1, so index 2 shows "3", and colours them with
        // StateColors[0].
        selector.Init();
        Assert.Equal("3", selector.Cells[2].Label.text);
        Assert.Equal(Scene.Plain, selector.Cells[2].Label.color);

        // Selecting 1 after 0 colours the new selection with StateColors[1] and the previous one
        // with StateColors[2]; the out-of-range indices 3 and -1 change nothing.
        selector.Select(0);
        selector.Select(1);
        Assert.Equal(Scene.Drawn, selector.Cells[0].Label.color);
        Assert.Equal(Scene.Alert, selector.Cells[1].Label.color);

        selector.Select(3);
        selector.Select(-1);
        Assert.Equal(Scene.Alert, selector.Cells[1].Label.color);

        // ClearSelection resets every cell and forgets the previous selection, so selecting 2
        // afterwards leaves cell 1 plain.
        selector.ClearSelection();
        Assert.All(selector.Cells, cell => Assert.Equal(Scene.Plain, cell.Label.color));
        selector.Select(2);
        Assert.Equal(Scene.Plain, selector.Cells[1].Label.color);
    }

    [Fact]
    public void CountdownDialogOpensAndCloses()
    {
        CountdownDialog dialog = Program.Make<CountdownDialog>();
        dialog.MessageText = Program.Make<Text>();
        dialog.CountdownText = Program.Make<Text>();
        dialog.ConfirmButton = Program.Make<Button>();
        dialog.Seconds = 7;

        // Open shows the message and a countdown text that contains the Seconds value.
        dialog.Open("Wait");
        Assert.True(dialog.gameObject.activeSelf);
        Assert.Equal("Wait", dialog.MessageText.text);
        Assert.Contains("7", dialog.CountdownText.text);

        dialog.onClickClose();
        Assert.False(dialog.gameObject.activeSelf);
    }

    [Fact]
    public void MessageBoxShowsAndCloses()
    {
        MessageBox box = Program.Make<MessageBox>();
        box.MessageText = Program.Make<Text>();
        box.OkButton = Program.Make<Button>();

        box.ShowMessage("Hello");
        Assert.True(box.gameObject.activeSelf);
        Assert.Equal("Hello", box.MessageText.text);

        box.CloseMsg();
        Assert.False(box.gameObject.activeSelf);
    }

    [Fact]
    public void GaugeShowsIndicatorOnlyAboveZero()
    {
        GaugeDisplay gauge = Program.Make<GaugeDisplay>();
        gauge.ValueLabel = Program.Make<Text>();
        gauge.Indicator = new GameObject();

        // The indicator shows for 5 and hides for 0.
        gauge.SetValue(5);
        Assert.True(gauge.Indicator.activeSelf);
        Assert.StartsWith("5", gauge.ValueLabel.text);

        gauge.SetValue(0);
        Assert.False(gauge.Indicator.activeSelf);
    }

    [Fact]
    public void SpriteSwitcherShowsSpriteOrPlaceholder()
    {
        SpriteSwitcher switcher = Program.Make<SpriteSwitcher>();
        switcher.PlaceholderObject = new GameObject();
        switcher.SpriteView = Program.Make<SpriteRenderer>();
        switcher.Sprites = new[] { new Sprite(), new Sprite() };

        // ShowSprite takes a one-based number, so 2 shows Sprites[1], and it hides the
        // placeholder.
        switcher.ShowSprite(2);
        Assert.Same(switcher.Sprites[1], switcher.SpriteView.sprite);
        Assert.True(switcher.SpriteView.gameObject.activeSelf);
        Assert.False(switcher.PlaceholderObject.activeSelf);

        switcher.ShowPlaceholder();
        Assert.True(switcher.PlaceholderObject.activeSelf);
        Assert.False(switcher.SpriteView.gameObject.activeSelf);
    }

    [Fact]
    public void SpawnersCopyUnderThemselves()
    {
        ItemSpawner items = Program.Make<ItemSpawner>();
        PrefabSpawner prefabs = Program.Make<PrefabSpawner>();
        Text prefab = Program.Make<Text>();
        prefab.text = "ball";

        // Both spawners return a new object parented to their own transform.
        GameObject item = items.Spawn(prefab.gameObject);
        GameObject copy = prefabs.SpawnCopy(prefab.gameObject);

        Assert.NotSame(prefab.gameObject, item);
        Assert.Same(items.transform, item.transform.parent);
        Assert.Same(prefabs.transform, copy.transform.parent);
    }
}
