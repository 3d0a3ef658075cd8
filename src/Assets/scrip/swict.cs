/*
 * Switches between four board panels and moves a shared marker to the cell picked on a panel's
 * grid. Two buttons step forward and back through the panels and clear the active flag of the
 * panel being left. Each frame, Update shows only the flagged panel, then positions the marker
 * from the first of main1 to main4 whose active flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class swict : MonoBehaviour
{

    public Button[] buttons;
    /// <summary>
    /// One flag per entry of objects; Start sets only the first, and the switch methods move the
    /// set flag one step at a time.
    /// </summary>
    private bool[] activeObjects;
    public GameObject[] objects;
    public static RectTransform point;

    public static float cekPointX;
    public static float cekPointY;

    void Start()
    {
        
        point = GameObject.Find("point").GetComponent<RectTransform>();
        

        activeObjects = new bool[objects.Length];

        activeObjects[0] = true;

        for (int i = 1; i < buttons.Length; i++)
        {
            activeObjects[i] = false;
        }

        buttons[0].onClick.AddListener(positif1);
        buttons[1].onClick.AddListener(negatif2);

        // Button 0 steps forward, button 1 steps back, and button 2 quits the application.
        buttons[2].onClick.AddListener(() => Application.Quit());
    }

    void Update()
    {
        cekActive();

        if(main1.active)
        {
            // Grid cells are 60 units apart, and the sign used for each panel picks its quadrant:
            // main1 column 2, row 3 goes to (120, 180).
            point.localPosition = new Vector2(main1.positionX * 60f , main1.positionY * 60f);
        }
        
        else if(main2.active)
        {
            point.localPosition = new Vector2(main2.positionX * -60f , main2.positionY * 60f);
        }

        else if(main3.active)
        {
            point.localPosition = new Vector2(main3.positionX * 60f , main3.positionY * -60f);
        }

        else if(main4.active)
        {
            point.localPosition = new Vector2(main4.positionX * -60f , main4.positionY * -60f);
        }

        
        // Mirrors the marker's final position into public static fields every frame.
        cekPointX = point.localPosition.x;
        cekPointY = point.localPosition.y;       
    }

    private void cekActive()
    {
        for (int i = 0; i < objects.Length; i++)
        {
            objects[i].SetActive(activeObjects[i]);
        }

    }

    private void positif1()
    {
        // Advances at most to panel 3, where a press does nothing; leaving a panel clears its
        // grid's active flag so it stops driving the marker.
        if(activeObjects[0] == true)
        {
            activeObjects[0] = false;
            activeObjects[1] = true;
            main1.active = false;
            Debug.Log("Button 1 clicked");
            
        }

         else if(activeObjects[1] == true)
        {
            activeObjects[1] = false;
            activeObjects[2] = true;
            main2.active = false;
            Debug.Log("Button 1 clicked 2");
            
        }

         else if(activeObjects[2] == true)
        {
            activeObjects[2] = false;
            activeObjects[3] = true;
            main3.active = false;
            Debug.Log("Button 1 clicked 3");
        }
    }

    private void negatif2()
    {
        if(activeObjects[1] == true)
        {
            activeObjects[1] = false;
            activeObjects[0] = true;
            main2.active = false;
            Debug.Log("Button 2 clicked");
        }

        else if(activeObjects[2] == true)
        {
            activeObjects[2] = false;
            activeObjects[1] = true;
            main3.active = false;
            Debug.Log("Button 2 clicked 2");
        }
        
        else if(activeObjects[3] == true)
        {
            activeObjects[3] = false;
            activeObjects[2] = true;
            main4.active = false;
            Debug.Log("Button 2 clicked 3");
        }
    }
}
