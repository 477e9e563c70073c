/*
 * Plain data holder with four freely settable properties, no validation, and no behaviour.
 */
namespace LMS.Operation.ChildTransfer
{
    class SplitCargo
    {
        public int CargoCount { get; set; }

        public decimal CargoCube { get; set; }

        public decimal CargoWeight { get; set; }

        public decimal TransPrice { get; set; }
    }
}
