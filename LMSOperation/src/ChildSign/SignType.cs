/*
 * Names three kinds of signing, numbered 0, 1 and 2 by default.
 */
namespace LMS.Operation.ChildSign
{
	enum SignType
	{
		DetailsSign, TransDetailsSign, OrderSign
	}
}
