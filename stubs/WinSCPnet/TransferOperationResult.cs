// Stands in for WinSCP's transfer result here: failures are kept and Check throws the first one.
using System;
using System.Collections.Generic;

namespace WinSCP
{
    public sealed class TransferOperationResult
    {
        private readonly List<Exception> failures = new List<Exception>();

        public bool IsSuccess => failures.Count == 0;

        internal void AddFailure(Exception exception)
        {
            failures.Add(exception);
        }

        public void Check()
        {
            if (!IsSuccess)
                throw new InvalidOperationException(failures[0].Message, failures[0]);
        }
    }
}
