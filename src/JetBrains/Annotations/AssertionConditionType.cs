/*
 * Bit 1 marks the negated case: IS_FALSE is 1 and IS_NOT_NULL is 3.
 */
namespace JetBrains.Annotations
{
    internal enum AssertionConditionType
    {
      IS_TRUE = 0,
      IS_FALSE = IS_TRUE | 1,
      IS_NULL = 2,
      IS_NOT_NULL = IS_NULL | 1
    }
}
