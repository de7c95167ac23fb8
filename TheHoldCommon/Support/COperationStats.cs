/*
 * Plain mutable holder of two int fields and one long field.
 */
namespace TheHoldCommon.Support {

    public class COperationStats {
        public int Incomesize;
        public int Outcomesize;
        public long Opertime;
    }
}
