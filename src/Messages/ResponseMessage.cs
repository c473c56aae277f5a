/*
 * Base class for the responses, holding a success flag that starts true and a list of error
 * messages that starts empty. Its static factories build any subtype through its parameterless
 * constructor: the success factory returns that object untouched, and both error factories end in
 * the sequence overload, which clears the flag and appends the messages.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class ResponseMessage
    {
        public bool IsSucceeded { get; set; } = true;
        public ICollection<string> ErrorMessages { get; set; } = new List<string>();

        public static T CreateSuccessMessage<T>()
            where T : ResponseMessage, new()
        {
            return new T();
        }

        public static T CreateErrorMessage<T>(string errorMessage)
            where T : ResponseMessage, new()
        {
            return CreateErrorMessage<T>(new[] { errorMessage });
        }

        public static T CreateErrorMessage<T>(IEnumerable<string> errorMessages)
            where T : ResponseMessage, new()
        {
            // The object initializer runs after T's constructor, so IsSucceeded ends false even if
            // that constructor sets it.
            var result =
                new T
                {
                    IsSucceeded = false
                };

            // Messages are appended in order and duplicates are kept; an empty sequence still
            // yields a failed response with no messages, and a null sequence throws.
            foreach (var message in errorMessages)
                result.ErrorMessages.Add(message);

            return result;
        }
    }
}
