/*
 * Parser contract: callers attach a ProgressUpdated handler, then call a ProcessFile overload with
 * input and output paths.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Provides an interface for parser
    /// </summary>
    public interface IParser
    {
        event EventHandler<ParserEventArgs> ProgressUpdated;
       
        void ProcessFile(string strFilePath, string strOutPath, bool boolStripIPAddress, string logPath);

        /// <summary>
        /// Told apart from the other overload only by argument order: a bool in fourth place, as in
        /// ProcessFile(input, output, name, false), binds to this one.
        /// </summary>
        void ProcessFile(string strFilePath, string strOutPath, string strOutputFileName, bool boolStripIPAddress);
    }
}
