using System;

namespace DraraRel.Core
{
    public static class Extensions
    {
        /// <summary>
        /// Runs the action on the target and returns it, so a configured view can sit inside an
        /// initializer.
        /// </summary>
        public static T Apply<T>(this T target, Action<T> action)
        {
            action(target);
            return target;
        }
    }
}
