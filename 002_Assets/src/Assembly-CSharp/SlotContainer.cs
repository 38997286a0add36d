/*
 * Maps slot names to scene transforms for a worktop area. TryGetSlot finds a slot controller by
 * case-insensitive name. SetSlotNames prefixes every slot name with a dish id, which changes the
 * names TryGetSlot must be given.
 */
using System.Linq;
using UnityEngine;

[System.Serializable]
public class SceneSlot
{
    public string SlotId;
    public Transform SlotTransform;
}


[AddComponentMenu("Bellanor/Controller/SlotContainer")]
public class SlotContainer : MonoBehaviour
{
    public WorktopSlotController GuideSlot;

    public System.Collections.Generic.List<WorktopSlotController> Slots = new System.Collections.Generic.List<WorktopSlotController>();

    public bool TryGetSlot(string slotId, out Transform transform)
    {
        if (string.IsNullOrEmpty(slotId))
        {
            Debug.LogError("slotId is empty!");
            transform = null;
            return false;
        }

        // The first case-insensitive match on the GameObject name wins.
        var slotController = Slots.FirstOrDefault(s => s.name.ToLower() == slotId.ToLower());

        if (slotController == null){
            // On a miss, the out value is the transform of a new GameObject that Unity destroys at
            // the end of the frame, not null, so callers must rely on the return value.
            var obj = new GameObject();
            transform = obj.transform;
            Destroy(obj);
            return false;
        }
            
        transform = slotController.transform;
        return true;
    }

    public void SetSlotNames(KitchenObjectBalancingData kobd)
    {
        foreach (var wc in Slots)
        {
            // Example: ObjectId 7 and slot Plate become Dish_07_Plate; each call adds another
            // prefix.
            wc.name = "Dish_" + kobd.ObjectId.ToString("00") + "_" + wc.name;
        }

    }
}
