using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BoardTests
{
    static PrizeBoard Board(bool hints)
    {
        PrizeBoard board = Program.Make<PrizeBoard>();
        board.Cells = Scene.Cells(20);
        board.HintsEnabled = hints;
        board.gameObject.SetActive(true);
        // Cell i gets value i + 1, so a pick of n marks cell n - 1.
        board.Reset();
        for (int i = 0; i < 20; i++)
            board.SetCellValue(i, i + 1);
        return board;
    }

    static void Pick(PrizeBoard board, int last)
    {
        // Picks run from 1 up to last, so after Pick(board, n) cells 0 to n - 1 are matched and
        // cell n is the next one.
        for (int number = 1; number <= last; number++)
            board.RegisterPick(number);
    }

    [Fact]
    public void FinishedRowIsCutScoredAndPauses()
    {
        PrizeBoard board = Board(true);
        Pick(board, 3);
        // After 3 picks, the fourth cell (index 3) is the only one missing from cells 0 to 3, so
        // it is hinted.
        Assert.True(board.Highlighted[3]);
        Assert.Equal("4", board.Cells[3].ValueText.text);

        board.RegisterPick(4);

        Assert.All(board.Cells.Take(4), cell => Assert.Equal(Scene.Alert, cell.ValueText.color));
        Assert.Equal(Scene.Plain, board.Cells[4].ValueText.color);
        Assert.False(board.Highlighted[3]);
        // The score is one per matched number plus a 500 bonus for the finished cells 0 to 3: 4 +
        // 500.
        Assert.Equal(4 + 500, board.GetScore());
        Assert.True(board.IsPausing());
        // At 0.02 s per frame, 1.1 s is 55 frames, enough for the pause to end; a further 0.3 s
        // lets cell 0 reach a scale of 1.15.
        MonoBehaviour.RunFrames(1.1f);
        Assert.False(board.IsPausing());
        MonoBehaviour.RunFrames(0.3f);
        Assert.Equal(1.15f, board.Cells[0].transform.localScale.x);
    }

    [Fact]
    public void SingleRowHintOnlyWithHintsEnabled()
    {
        PrizeBoard board = Board(false);
        Pick(board, 4);
        // With hints off, the same four picks give no hint, leave cell 0 in the drawn colour, and
        // score 4 rather than 504.
        Assert.False(board.Highlighted[3]);
        Assert.Equal(Scene.Drawn, board.Cells[0].ValueText.color);
        Assert.Equal(4, board.GetScore());
    }

    [Theory]
    [InlineData(7)]
    [InlineData(11)]
    [InlineData(15)]
    [InlineData(19)]
    public void LastMissingCellOfRowsIsHinted(int picks)
    {
        // For 7 picks, cells 0 to 6 are matched and cell 7 is the last one missing in cells 4 to
        // 7, so index 7 is hinted and no later cell is.
        PrizeBoard board = Board(false);
        Pick(board, picks);
        Assert.True(board.Highlighted[picks]);
        Assert.DoesNotContain(true, board.Highlighted.Skip(picks + 1));
        // 0.35 s is about 17 frames, after which the hinted cell's text is off because of
        // blinking.
        MonoBehaviour.RunFrames(0.35f);
        Assert.False(board.Cells[picks].ValueText.enabled);
        Assert.True(board.GetScore() > picks);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void FullCardEndsThePicks(bool hints)
    {
        PrizeBoard board = Board(hints);
        Pick(board, 20);
        Assert.All(board.Cells, cell => Assert.Equal(Scene.Alert, cell.ValueText.color));
        int score = board.GetScore();
        // 20 numbers plus a 1000 bonus for the full card; the later pick of 5 leaves the score
        // unchanged.
        Assert.Equal(20 + 1000, score);
        board.RegisterPick(5);
        Assert.Equal(score, board.GetScore());
    }

    [Fact]
    public void NumberNotOnTheCardChangesNothing()
    {
        PrizeBoard board = Board(true);
        // 60 is not among the values 1 to 20, so the score and every Matched flag stay as they
        // were.
        board.RegisterPick(60);
        Assert.Equal(0, board.GetScore());
        Assert.DoesNotContain(true, board.Matched);
    }

    [Fact]
    public void ResetClearsTheCard()
    {
        PrizeBoard board = Board(true);
        Pick(board, 20);
        board.Reset();
        Assert.Equal(0, board.GetScore());
        Assert.DoesNotContain(true, board.Matched);
        Assert.All(board.Cells, cell => Assert.Equal(Scene.Plain, cell.ValueText.color));
        // Scoring 1 again after Reset shows that the full card no longer blocks picks.
        board.RegisterPick(1);
        Assert.Equal(1, board.GetScore());
    }

    [Fact]
    public void ShowCellByValueAndRefresh()
    {
        PrizeBoard board = Board(true);
        board.ShowCellByValue(6);
        Assert.Equal(Scene.Drawn, board.Cells[5].ValueText.color);
        for (int i = 4; i < 8; i++)
            board.Matched[i] = true;
        board.RefreshBoard();
        Assert.Equal(Scene.Alert, board.Cells[5].ValueText.color);
    }

    [Fact]
    public void WinningCardPanelHighlightsMarkedNumbers()
    {
        ResultPanel3 panel = Program.Make<ResultPanel3>();
        panel.Entries = Scene.Cells(20);
        panel.TitleText = Program.Make<Text>();
        panel.ValueText = Program.Make<Text>();
        panel.DetailText = Program.Make<Text>();
        ExtendedCard card = new ExtendedCard { CardName = "Ana", CardNumber = 42, CardNumbers = Enumerable.Range(1, 20).ToArray(), marked = new bool[20] };
        // Flags index 2, the number 3; the panel shows it in the alert colour and leaves index 3
        // plain.
        card.marked[2] = true;

        panel.Show(card, "door", 3f);

        Assert.True(panel.gameObject.activeSelf);
        Assert.Equal("Ana", panel.TitleText.text);
        Assert.Equal("42", panel.ValueText.text);
        Assert.Equal("3", panel.Entries[2].ValueText.text);
        Assert.Equal(Scene.Alert, panel.Entries[2].ValueText.color);
        Assert.Equal(Scene.Plain, panel.Entries[3].ValueText.color);
    }
}
