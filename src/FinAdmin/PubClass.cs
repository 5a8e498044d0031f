/*
 * Values shared across the program for the session, such as who is signed in.
 */
using System;

namespace FinAdmin
{
    public static class PubClass
    {
        /// <summary>
        /// The signed-in user's name, which messages can sign with; the Windows user until the
        /// program sets it.
        /// </summary>
        public static string UserName { get; set; } = Environment.UserName;
    }
}
