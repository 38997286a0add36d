/*
 * Unity component holding an item asset controller reference and an in-use flag.
 */
using UnityEngine;

public class ToolController : MonoBehaviour
{
	
	public ItemAssetController m_AssetController;

	public bool m_InUse;
}
