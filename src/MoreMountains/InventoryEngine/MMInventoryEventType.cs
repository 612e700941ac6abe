using UnityEngine;

namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// A list of the possible inventory types
	/// </summary>
	public enum MMInventoryEventType
	{
		/// <summary>
		/// Request entries ask for an action, while the past-tense entries that follow report it as
		/// done.
		/// </summary>
		Pick,
		Select,
		Click,
		Move,
		UseRequest,
		ItemUsed,
		EquipRequest,
		ItemEquipped,
		UnEquipRequest,
		ItemUnEquipped,
		Drop,
		Destroy,
		Error,
		Redraw,
		ContentChanged,
		InventoryOpens,
		InventoryCloseRequest,
		InventoryCloses,
		InventoryLoaded
	}
}
