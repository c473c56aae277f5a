/*
 * Generic base whose T constraint lets Reset take the concrete subtype; it tracks only the
 * IsModified flag.
 */
namespace Landarel.Dto
{
    public abstract class BaseDto<T> where T : BaseDto<T>
    {
        public void SetUnmodified()
        {
            IsModified = false;
        }
        
        public bool IsModified { get; protected set; } = false;

        /// <summary>
        /// Subclass overrides call this to copy the flag.
        /// </summary>
        public virtual void Reset(T baseDto)
        {
            IsModified = baseDto.IsModified;
        }
    }
}
