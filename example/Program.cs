// The host's part that Unity plays: builds what the scene holds, runs frames, and turns typed lines into clicks.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static Button[] Buttons(int count)
    {
        var buttons = new Button[count];
        for (int i = 0; i < count; i++)
            buttons[i] = new Button();
        return buttons;
    }

    static void Main()
    {
        // Held by no variable, the point stays reachable only through the static list every
        // GameObject joins, for example by GameObject.Find("point").
        new GameObject("point").AddComponent<RectTransform>();
        var game = new GameObject("swict").AddComponent<swict>();
        // The three buttons are, in order, the ones typed as next, back and quit below.
        game.buttons = Buttons(3);
        game.objects = new GameObject[4];
        var cells = new Button[4][];
        for (int i = 0; i < 4; i++)
        {
            game.objects[i] = new GameObject("main" + (i + 1));
            // Each panel gets its own 36 cells, a 6 by 6 grid, so cell 8 is x = 2, y = 1.
            cells[i] = Buttons(36);
        }
        game.objects[0].AddComponent<main1>().buttons = cells[0];
        game.objects[1].AddComponent<main2>().buttons = cells[1];
        game.objects[2].AddComponent<main3>().buttons = cells[2];
        game.objects[3].AddComponent<main4>().buttons = cells[3];

        // A frame runs before any input, so Start has run and the starting state is printed first.
        int shown = Frame(game);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            // A number picks a cell of the panel the last frame found active; values outside 0 to
            // 35 fall through to null.
            Button button = line == "next" ? game.buttons[0]
                : line == "back" ? game.buttons[1]
                : line == "quit" ? game.buttons[2]
                : int.TryParse(line, out int cell) && cell >= 0 && cell < 36 ? cells[shown][cell]
                : null;
            if (button == null)
            {
                Console.WriteLine("type a cell 0-35 (x = cell % 6, y = cell / 6), next, back or quit");
                continue;
            }
            // Listeners run at once, and the following frame lets Update act on the click and
            // prints the outcome.
            button.onClick.Invoke();
            shown = Frame(game);
        }
    }

    // Runs one frame, prints the panel shown and the point's place, and returns the panel's index.
    static int Frame(swict game)
    {
        MonoBehaviour.RunFrame();
        int shown = Array.FindIndex(game.objects, panel => panel.activeSelf);
        Console.WriteLine($"panel {shown + 1}: point ({swict.cekPointX}, {swict.cekPointY})");
        return shown;
    }
}
