/*
 * Tests the Uid identifier and the BasePool item pool. Uid is checked for formatting, parsing,
 * byte round trip, ordering, equality and fresh ids. BasePool is checked for how Get claims items
 * and doubles its list when full, including under two racing threads, and for how Free clears and
 * releases an item only after a delay.
 */
using System;
using System.Linq;
using System.Threading;
using DataLayer;
using LinkedPoolDemo;
using Xunit;

public class UidTests
{
    [Fact]
    public void FormatsHexParsesDecimalAndConverts()
    {
        // ToString gives sixteen zero-padded hex digits, while Parse and TryParse read decimal
        // text, so 255 prints as 00000000000000FF but parses from "255".
        Assert.Equal("00000000000000FF", new Uid(255).ToString());
        Assert.Equal(255UL, (ulong)Uid.Parse("255"));
        Assert.True(Uid.TryParse("42", out var parsed));
        Assert.True(parsed == 42UL);
        Assert.Equal(new Uid(0x0102030405060708), new Uid(new Uid(0x0102030405060708).GetBytes()));
    }

    [Fact]
    public void TryParseFailureLeavesEmptyId()
    {
        Assert.False(Uid.TryParse("abc", out var uid));
        Assert.True(uid.IsEmpty);
        Assert.Equal(Uid.EmptyUid, uid);
    }

    [Fact]
    public void OrdersByValueAndEqualsOnlyUlong()
    {
        var ids = new[] { new Uid(30), new Uid(10), new Uid(20) }.OrderBy(u => u).Select(u => (ulong)u);
        Assert.Equal(new ulong[] { 10, 20, 30 }, ids);
        Assert.True(new Uid(7).CompareTo((object)new Uid(9)) < 0);
        // Equality with a boxed number holds only for ulong: a boxed int 7 is unequal, and
        // CompareTo with it throws ArgumentException.
        Assert.True(new Uid(7).Equals((object)7UL));
        Assert.False(new Uid(7).Equals((object)7));
        Assert.Throws<ArgumentException>(() => new Uid(7).CompareTo((object)7));
    }

    [Fact]
    public void NewIdsDiffer()
    {
        var ids = Enumerable.Range(0, 50).Select(_ => Uid.NewUid).ToList();
        Assert.Equal(50, ids.Distinct().Count());
        Assert.DoesNotContain(Uid.EmptyUid, ids);
    }
}

public class BasePoolTests
{
    private class Item : BasePoolItem
    {
        /// <summary>
        /// Counts Clear calls so the free test can tell whether, and how often, the pool cleared
        /// the item.
        /// </summary>
        public int Cleared;
        public override void Clear() { Cleared++; }
        public override void Init() { }
    }

    [Fact]
    public void GetClaimsFreeItemsAndDoublesWhenFull()
    {
        var pool = new BasePool<Item>(1000);
        var got = Enumerable.Range(0, 4).Select(_ => pool.Get()).ToList();
        Assert.Equal(4, got.Distinct().Count());
        Assert.All(got, i => Assert.Equal(pool.Used, i.Use));
        Assert.Equal(4, pool.GetPoolList().Length);

        // The four-slot list is full here, so this Get doubles it to eight and hands out the first
        // slot of the new half, index 4.
        var fifth = pool.Get();
        Assert.Equal(8, pool.GetPoolList().Length);
        Assert.Same(pool.GetPoolList()[4], fifth);
        Assert.DoesNotContain(fifth, got);
    }

    private class SlowItem : BasePoolItem
    {
        public override void Clear() { }
        /// <summary>
        /// Init is slowed so that two concurrent Gets on the full pool have time to overlap.
        /// </summary>
        public override void Init() { Thread.Sleep(20); }
    }

    [Fact]
    public void ConcurrentResizesKeepEveryHandedOutItem()
    {
        var pool = new BasePool<SlowItem>(60000);
        for (int i = 0; i < 4; i++) pool.Get();
        var start = new Barrier(2);
        var got = new SlowItem[2];
        var threads = new[] { 0, 1 }.Select(t => new Thread(() => { start.SignalAndWait(); got[t] = pool.Get(); })).ToList();
        threads.ForEach(t => t.Start());
        threads.ForEach(t => t.Join());
        Assert.NotSame(got[0], got[1]);
        Assert.All(got, i => Assert.Contains(i, pool.GetPoolList()));
    }

    [Fact]
    public void FreedItemIsClearedAndFreedAfterItsDelay()
    {
        var pool = new BasePool<Item>(20);
        var item = pool.Get();
        item.Free(100);
        // Right after Free, Use holds a value above 1, and 40 ms later Clear has still not run, so
        // the release waits for the delay given to Free.
        Assert.True(item.Use > 1);
        Thread.Sleep(40);
        Assert.Equal(0, item.Cleared);

        // Polls until Use reaches the pool's Free marker, with a five-second cap so a pool that
        // never frees an item fails the test instead of hanging it.
        var deadline = DateTime.UtcNow.AddSeconds(5);
        while (item.Use != pool.Free && DateTime.UtcNow < deadline)
            Thread.Sleep(10);
        Assert.Equal(pool.Free, item.Use);
        Assert.Equal(1, item.Cleared);
    }
}
