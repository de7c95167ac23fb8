// Serializes a loot with UnityProtobufSerializer, compresses it with GZip, then reads it back and prints it.
using System;
using System.IO;
using TheHoldCommon.Support;

class Program
{
    static void Main()
    {
        // The caller fills the shared currency name table.
        CFund.FundNames.Names.AddRange(new[] { "gold", "crystals" });

        var loot = new CLoot();
        loot.Funds.Change("gold", 120);
        loot.Funds.Change("crystals", 3);
        loot.Equips.Pairs.Add(new CNameCountPair<int>("sword", 1));

        var serializer = new UnityProtobufSerializer();
        byte[] packed;
        using (var stream = new MemoryStream())
        {
            serializer.Serialize(stream, loot);
            packed = GZip.Compress(stream.ToArray());
        }
        Console.WriteLine("written: {0}", loot);
        Console.WriteLine("compressed: {0} bytes", packed.Length);

        using (var stream = new MemoryStream(GZip.Decompress(packed)))
        {
            var read = (CLoot)serializer.Deserialize(stream, null, typeof(CLoot));
            Console.WriteLine("read back: {0}", read);
        }
    }
}
