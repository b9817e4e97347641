// Small working replacement of the 2D Toolkit sprite library, written from the scripts' calls:
// a sprite is its collection's list of names, a colour and a sorting order (no picture is drawn),
// and a button sends its message to its target object when pressed.
using System.Collections.Generic;
using UnityEngine;

public class tk2dSpriteCollectionData
{
    public readonly List<string> spriteNames;

    public tk2dSpriteCollectionData(params string[] names) { spriteNames = new List<string>(names); }

    /// <summary>The name's index in the collection, -1 where it has none.</summary>
    public int GetSpriteIdByName(string name) { return spriteNames.IndexOf(name); }
}

public class tk2dSprite : Behaviour
{
    public Color color = new Color(1, 1, 1, 1);
    public int SortingOrder;
    public tk2dSpriteCollectionData Collection;
    public int spriteId;

    public void SetSprite(int newSpriteId) { spriteId = newSpriteId; }

    public string CurrentSpriteName
    {
        get { return Collection != null && spriteId >= 0 && spriteId < Collection.spriteNames.Count ? Collection.spriteNames[spriteId] : null; }
    }
}

public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    /// <summary>The message sent to targetObject on a press.</summary>
    public string TouchDown;
    /// <summary>Sent along with the message where it is set.</summary>
    public object messageValue;

    void OnMouseDown()
    {
        if (targetObject == null || string.IsNullOrEmpty(TouchDown)) return;
        targetObject.SendMessage(TouchDown, messageValue);
    }
}
