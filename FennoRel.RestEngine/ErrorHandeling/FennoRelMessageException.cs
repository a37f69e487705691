using System;

namespace FennoRel.RestEngine.ErrorHandeling
{
    /// <summary>
    /// An error whose message is meant for the user.
    /// </summary>
    public class FennoRelMessageException : Exception
    {
        public FennoRelMessageException(string message) : base(message)
        {
        }
    }
}
