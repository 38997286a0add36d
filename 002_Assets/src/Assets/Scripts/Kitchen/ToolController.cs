/*
 * Holds a reference to an item asset controller and an in-use flag for a tool.
 */
using UnityEngine;

public class ToolContoller : MonoBehaviour
{
	
	public ItemAssetController m_AssetController;

	public bool m_InUse;
}
