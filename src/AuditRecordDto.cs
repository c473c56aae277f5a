/*
 * Flat record of one change: an action, the entity and an optional related entity, an optional
 * property with its old and new values as strings, the user and a transaction id. It inherits
 * BaseDto without overriding Reset, so Reset copies only IsModified.
 */
using System;

namespace Landarel.Dto
{
    public class AuditRecordDto : BaseDto<AuditRecordDto>
    {
        public int Id { get; set; }
        
        public string Action { get; set; } = string.Empty;
        
        public string EntityName { get; set; } = string.Empty;
        
        public string EntityIdentifier { get; set; } = string.Empty;
        
        /// <summary>
        /// The related, property and user fields default to null, while the required string fields
        /// default to empty.
        /// </summary>
        public string? RelatedEntityName { get; set; } = null;
        
        public string? RelatedEntityIdentifier { get; set; } = null;
        
        public string? PropertyName { get; set; } = null;
        
        public string? OldValue { get; set; } = null;
        
        public string? NewValue { get; set; } = null;
        
        public string? UserId { get; set; } = null;
        
        public string? UserName { get; set; } = null;
        
        public string? UserFullName { get; set; } = null;
        
        public string TransactionId { get; set; } = string.Empty;
        
        /// <summary>
        /// Has no initializer, so it stays DateTime.MinValue until set.
        /// </summary>
        public DateTime TimeStamp { get; set; }
    }
}
