/*
 * Names two transfer operations; Stowage is 1, so SendTrans is 2.
 */
namespace LMS.Operation.ChildTransfer
{
	enum TransTypeOperation
	{
		Stowage = 1, SendTrans
	}
}
