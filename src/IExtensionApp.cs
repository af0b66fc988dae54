/*
 * Extension contract: given an API and a reader type, it maps input string pairs to output pairs.
 */
using System.Collections.Generic;

namespace Calbevex.Personalization
{
    public interface IExtensionApp
    {
        IDictionary<string, string> Personalize(IExtensionApplicationAPI api,
            string readerType, IDictionary<string, string> data);
    }
}
