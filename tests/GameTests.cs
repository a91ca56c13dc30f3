using System.Reflection;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void MovePlacesTheMoversMarkAndPassesTheTurn()
    {
        PlayHardGame board = new GameObject("Board").AddComponent<PlayHardGame>();
        foreach (FieldInfo field in typeof(PlayHardGame).GetFields())
            if (field.FieldType == typeof(GameObject))
                field.SetValue(board, new GameObject(field.Name));
        board.Reset();
        bool ticks = board.circleTurn.activeSelf;

        board.button13_Clicked();

        Assert.Equal(ticks, board.tick13.activeSelf);
        Assert.Equal(!ticks, board.cross13.activeSelf);
        Assert.False(board.b13.activeSelf);
        Assert.Equal(ticks, board.crossTurn.activeSelf);
        Assert.Equal(!ticks, board.circleTurn.activeSelf);
    }
}
