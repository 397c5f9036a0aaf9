/*
 * Builds a serializable fault payload whose single data member, Reason, is readable text assembled
 * once during construction. Each constructor stores whichever problem, solution and exception it
 * receives, then calls ComposeErrorMessage. That method joins the problem, solution and exception
 * sections in that order. A section whose input is absent becomes an empty string and drops out of
 * Reason.
 */
using System;
using System.Runtime.Serialization;

namespace HWebAPIWCF
{
    [DataContract()]
    public class WCFFaultException
    {
        /// <summary>
        /// Only this property carries DataMember, so it is the only state a data contract
        /// serializer sends; the stored exception and texts stay on the instance.
        /// </summary>
        [DataMember()]
        public string Reason { get; set; } = string.Empty;

        /// <summary>
        /// Only checked for null; its message and stack trace are never copied into Reason, which
        /// shows a fixed generic line instead.
        /// </summary>
        private readonly Exception ex;
        /// <summary>
        /// Problem and solution default to empty, so constructors that omit them produce no Problem
        /// or Solution section.
        /// </summary>
        private readonly string problem = string.Empty;
        private readonly string solution = string.Empty;

        public WCFFaultException (string problem) 
        {
            this.problem = problem;
            ComposeErrorMessage();
        }

        public WCFFaultException(string problem, string solution)
        {
            this.problem = problem;
            this.solution = solution;
            ComposeErrorMessage();
        }

        public WCFFaultException (Exception ex)
        {
            this.ex = ex;
            ComposeErrorMessage();
        }

        public WCFFaultException (Exception ex, string problem)
        {
            this.ex = ex;
            this.problem = problem;
            ComposeErrorMessage();
        }

        public WCFFaultException (Exception ex, string problem, string solution)
        {
            this.ex = ex;
            this.problem = problem;
            this.solution = solution;
            ComposeErrorMessage();
        }

        /// <summary>
        /// Compose error message
        /// </summary>
        void ComposeErrorMessage()
        {
            string mess = string.Empty;
            string prob = string.Empty;
            string sol = string.Empty;
            prob = ComposeProblemMessage();
            sol = ComposeSolutionMessage();
            mess = ComposeExceptionMessage();
            // Example: problem "Disk full" with no solution or exception gives "Problem: Disk
            // full" followed by two newlines.
            Reason = prob + sol + mess;
        }

        /// <summary>
        /// Compose exception message
        /// </summary>
        string ComposeExceptionMessage ()
        {
            string mess = string.Empty;
            if (ex != null)
                mess = "Exception error:" + Environment.NewLine + Environment.NewLine +
                    "Message: An internal error occurred on the service." + Environment.NewLine + Environment.NewLine;
            return mess;
        }

        /// <summary>
        /// Compose problem message
        /// </summary>
        string ComposeProblemMessage ()
        {
            string mess = string.Empty;
            if (!problem.Equals(string.Empty))
                mess = "Problem: " + problem + Environment.NewLine + Environment.NewLine;
            return mess;
        }

        /// <summary>
        /// Compose solution message
        /// </summary>
        string ComposeSolutionMessage ()
        {
            string mess = string.Empty;
            if (!solution.Equals(string.Empty))
                mess = "Solution: " + solution + Environment.NewLine + Environment.NewLine;
            return mess;
        }
    }
}
