// Stand-in for Unity's UnityEngine.UI package, not Unity: a button whose click runs its onClick listeners.
using System;

namespace UnityEngine.UI
{
    public class Button
    {
        public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            Action listeners;

            public void AddListener(Action call) { listeners += call; }

            public void Invoke() { listeners?.Invoke(); }
        }
    }
}
