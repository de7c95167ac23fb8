/*
 * Tests EquipManager, which keeps worn clothes and a separate inventory list, both resolved by
 * name through _owner's clothes table. Load takes both name lists and reports unknown names to
 * _owner.Errors. Equipment moves one item between the lists and returns the resulting
 * EquipmentState, and the stat totals and common set name are recomputed from what is worn after
 * each move.
 */
using TheHoldCommon.ClothesDatas;
using TheHoldCommon.Equipment;
using Xunit;

public class EquipmentTests
{
    readonly TestOwner _owner = new TestOwner();
    string _err = "";

    (int str, int hp, int sta, int armor, int use) Totals(EquipManager eq) =>
        (eq.GetEquipmentStrength(), eq.GetEquipmentHealth(), eq.GetEquipmentStamina(), eq.GetEquipmentArmor(), eq.GetEquipmentStaminaConsumption());

    [Fact]
    public void LoadsByNameDetectsTheFullSetAndSwapsSlotsFromInventory()
    {
        var eq = new EquipManager(_owner);
        // "Nope" is dropped with one error. Four Knight pieces alone do not form a set, so the set
        // name is empty.
        eq.Load(new[] { "KChest", "KHead", "KLegs", "KHands", "Nope" }, new[] { "KBack", "MChest" });
        Assert.Contains("ClothesDescr wasn't found for Nope", Assert.Single(_owner.Errors));
        Assert.Equal("", eq.GetCommonEquipSet());
        Assert.Equal((4, 0, 0, 8, 4), Totals(eq));

        // Equipping KBack from inventory completes the Knight set, and the totals rise from
        // (4,0,0,8,4) to (15,50,10,15,5).
        Assert.True(eq.Equipment(new EquipRequest { Name = "KBack", FromInventory = true }, ref _err, out var state));
        Assert.Equal("Knight", eq.GetCommonEquipSet());
        Assert.Equal((15, 50, 10, 15, 5), Totals(eq));
        Assert.Equal(new[] { "MChest" }, state.EquipInventory);

        // MChest takes the chest slot. The old KChest moves to inventory, the new item is appended
        // at the end of the worn list, and the set is broken again.
        Assert.True(eq.Equipment(new EquipRequest { Name = "MChest", FromInventory = true }, ref _err, out state));
        Assert.Equal(new[] { "KHead", "KLegs", "KHands", "KBack", "MChest" }, state.Equipment);
        Assert.Equal(new[] { "KChest" }, state.EquipInventory);
        Assert.Equal("", eq.GetCommonEquipSet());
        Assert.Equal("", _err);

        // A request without FromInventory takes the item off into inventory. Asking again fails
        // because it is no longer worn, and asking for a name missing from inventory fails the
        // other way.
        Assert.True(eq.Equipment(new EquipRequest { Name = "KHead" }, ref _err, out state));
        Assert.Equal(new[] { "KChest", "KHead" }, state.EquipInventory);
        Assert.Equal(EClothesPlace.Inventory, eq.GetClothesPlace("KHead"));
        Assert.False(eq.Equipment(new EquipRequest { Name = "KHead" }, ref _err, out state));
        Assert.Equal("not_found_clothes_in_equipment", _err);
        Assert.False(eq.Equipment(new EquipRequest { Name = "Sword", FromInventory = true }, ref _err, out state));
        Assert.Equal("not_found_clothes_in_inventory", _err);
    }

    [Fact]
    public void InventoryRefusesItemsAlreadyHeldAndReportsUnknownNames()
    {
        var eq = new EquipManager(_owner);
        // A null inventory list stays null rather than becoming empty.
        eq.Load(new[] { "Sword" }, null);
        Assert.Null(eq.GetEquipInvNames());
        // Adding an item that is already worn is refused without an error, whether by name or by
        // descriptor. Only an unknown name logs an error.
        Assert.False(eq.AddToInventory("Sword"));
        Assert.False(eq.AddToInventory(_owner.Clothes["Sword"]));
        Assert.Empty(_owner.Errors);
        Assert.False(eq.AddToInventory("Nope"));
        Assert.Single(_owner.Errors);
        Assert.True(eq.AddToInventory("Shield"));
        Assert.Equal(EClothesPlace.Inventory, eq.GetClothesPlace(_owner.Clothes["Shield"]));
        // A place lookup by descriptor matches the table's instance, so a new ClothesDescr with
        // the same name reports NotPresent.
        Assert.Equal(EClothesPlace.NotPresent, eq.GetClothesPlace(new ClothesDescr { Name = "Shield" }));
        Assert.True(eq.IsClothesPresent(EClothesType.Shield));
        // Clearing the inventory removes Shield but leaves the worn Sword.
        eq.ClearEquipInventory(false);
        Assert.Equal((false, true), (eq.IsClothesPresent("Shield"), eq.IsClothesPresent("Sword")));
    }

    [Fact]
    public void AverageParamAveragesOnlyDeviationsFromOne()
    {
        // GetAverageParam ignores values of exactly 1 and averages the rest as offsets from 1:
        // (0.2 - 0.1) / 2 = 0.05, giving 1.05. All-ones or empty input yields 1.
        Assert.Equal(1.05f, EquipManager.GetAverageParam(new[] { 1f, 1.2f, 0.9f }), 5);
        Assert.Equal(1f, EquipManager.GetAverageParam(new[] { 1f, 1f }));
        Assert.Equal(1f, EquipManager.GetAverageParam(new float[0]));

        var eq = new EquipManager(_owner);
        eq.Load(new[] { "Sword", "Shield" }, null);
        Assert.Equal(0.25f, eq.GetArmorKoef());
        Assert.Equal(1f, eq.GetAttackSpeedKoef());
    }
}
