/*
 * Describes BBSaveEquippedWeapon to the property system with two read-write properties, a string
 * weapon and an int index, so the avatar's equippedWeapons list can be visited element by element.
 * Neither property checks its value.
 */
namespace Unity.Properties.Generated
{
    class BeastBreaker_Save_BBSaveEquippedWeapon_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveEquippedWeapon>
    {
        public BeastBreaker_Save_BBSaveEquippedWeapon_PropertyBag()
        {
            AddProperty(new weapon_Property());
            AddProperty(new index_Property());
        }

        class weapon_Property : Property<BeastBreaker.Save.BBSaveEquippedWeapon, string>
        {
            public override string Name { get { return "weapon"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveEquippedWeapon container)
            {
                return container.weapon;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveEquippedWeapon container, string value)
            {
                container.weapon = value;
            }
        }

        /// <summary>
        /// index is stored exactly as given. Nothing here ties it to the element's position in
        /// equippedWeapons or rejects negative numbers.
        /// </summary>
        class index_Property : Property<BeastBreaker.Save.BBSaveEquippedWeapon, int>
        {
            public override string Name { get { return "index"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveEquippedWeapon container)
            {
                return container.index;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveEquippedWeapon container, int value)
            {
                container.index = value;
            }
        }
    }
}
