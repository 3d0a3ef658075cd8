/*
 * Maps clicks on a grid of UI buttons to a column and row for the second board panel, stored in
 * static fields that swict.Update reads while active is set. Buttons go in rows of six: button 20
 * runs clicY3(2), giving column 2 and row 3, which swict draws with X negated at (-120, 180).
 */
using UnityEngine;
using UnityEngine.UI;

public class main2 : MonoBehaviour
{
    public Button[] buttons;
    public Transform point;
    public static float positionX;
    public static float positionY;
    public static bool active;

    void Start()
    {
        // Seeds the coordinates from the shared point's current local position, so swict.point
        // must be set; these are pixel values, unlike the grid numbers a click stores.
        positionX = swict.point.localPosition.x;
        positionY = swict.point.localPosition.y;

         for(int i = 0; i < buttons.Length; i++)
        {
            // Copied so each listener keeps its own button number.
            int index = i;

            if(i <= 5)
            {
                buttons[i].onClick.AddListener(() => clicY0(index));

            }

            else if(i > 5 && i <= 11)
            {
                buttons[i].onClick.AddListener(() => clicY1(index - 6));
            }

            else if(i > 11 && i <= 17)
            {
                buttons[i].onClick.AddListener(() => clicY2(index - 12));
            }


            else if(i > 17 && i <= 23)
            {
                buttons[i].onClick.AddListener(() => clicY3(index - 18));
            }

            else if(i > 23 && i <= 29)
            {
                buttons[i].onClick.AddListener(() => clicY4(index - 24));
            }

             else if(i > 29 && i <= 35)
            {
                buttons[i].onClick.AddListener(() => clicY5(index - 30));
            }
        }
    }


    void clicY0(int i)
    {
        positionX = i;
        positionY = 0;

        active = true;
    }

    void clicY1(int i)
    {
        positionX = i;
        positionY = 1;

        active = true;
    }

    void clicY2(int i)
    {
        positionX = i;
        positionY = 2;

        active = true;
    }

     void clicY3(int i)
    {
        positionX = i;
        positionY = 3;

        active = true;
    }

     void clicY4(int i)
    {
        positionX = i;
        positionY = 4;

        active = true;
    }

     void clicY5(int i)
    {
        positionX = i;
        positionY = 5;

        active = true;
    }

}
