/*
 * Holds three settable integer counts, each zero until assigned, with no logic.
 */
namespace LMS.Operation.ChildBusiness.ChildBusinessDocuments
{
    class OrderSignCount
    {
        public int NSign { get; set; }
        public int SegSign { get; set; }
        public int Sign { get; set; }
    }
}
