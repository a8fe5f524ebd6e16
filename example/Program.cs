using System;
using System.IO;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

/// <summary>
/// Parses the MapCSS file named by the first argument and prints its syntax tree. The runtime
/// writes each syntax error to standard error; the exit code is 1 when there were any.
/// </summary>
public static class Program {
    public static int Main(string[] args) {
        if (args.Length != 1) {
            Console.Error.WriteLine("usage: MapCSS.Example <file.mapcss>");
            return 2;
        }
        MapCSSLexer lexer = new MapCSSLexer(new ANTLRStringStream(File.ReadAllText(args[0])));
        MapCSSParser parser = new MapCSSParser(new CommonTokenStream(lexer));
        ITree tree = (ITree)parser.stylesheet().Tree;
        Console.WriteLine(tree.ToStringTree());
        return lexer.NumberOfSyntaxErrors + parser.NumberOfSyntaxErrors > 0 ? 1 : 0;
    }
}
