/*
 * Item categories for the inventory engine; an unset value is Neutral.
 */
using UnityEngine;

namespace MoreMountains.InventoryEngine
{
	public enum ItemClasses { Neutral, Armor, Weapon, Ammo, HealthBonus }
}
