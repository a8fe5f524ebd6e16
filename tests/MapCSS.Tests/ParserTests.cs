/*
 * Drives MapCSSLexer and MapCSSParser.stylesheet() the way Program does and compares the
 * ToStringTree text of the resulting tree, where a node with children prints as "(NODE child ...)"
 * and a childless node as its bare text. Error checks read both recognizers' syntax error counts
 * together with the messages written to standard error, which Parse captures by swapping
 * Console.Error for the length of the parse. The one-argument Parse fails the test on any error,
 * and Declarations builds on it to isolate the declarations of a single block. The last test runs
 * Program.Main itself against a temporary file.
 */
using System;
using System.IO;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Xunit;

public class ParserTests {
    // Runs the text through MapCSSLexer and MapCSSParser.stylesheet() as the example does;
    // errors is the lexer's and the parser's count together.
    private static string Parse(string text, out int errors, out string messages) {
        // Console.Error is process-wide, so it is swapped before the recognizers run and put back
        // in the finally block even when parsing throws.
        TextWriter stderr = Console.Error;
        StringWriter captured = new StringWriter();
        Console.SetError(captured);
        try {
            MapCSSLexer lexer = new MapCSSLexer(new ANTLRStringStream(text));
            MapCSSParser parser = new MapCSSParser(new CommonTokenStream(lexer));
            ITree tree = (ITree)parser.stylesheet().Tree;
            // The lexer and the parser each keep their own count, and the lexer's is only accurate
            // because its ReportError override increments it.
            errors = lexer.NumberOfSyntaxErrors + parser.NumberOfSyntaxErrors;
            messages = captured.ToString();
            return tree.ToStringTree();
        } finally {
            Console.SetError(stderr);
        }
    }

    private static string Parse(string text) {
        string tree = Parse(text, out int errors, out string messages);
        // Passing the captured text as the assertion message shows the reported errors when a test
        // fails; requiring it to be empty also catches a message written without being counted.
        Assert.True(errors == 0 && messages == "", messages);
        return tree;
    }

    private static string Declarations(string block) {
        string tree = Parse("way { " + block + " }");
        string prefix = "(STYLESHEET (RULE (SIMPLE_SELECTOR way) (DECLARATION_BLOCK ";
        Assert.StartsWith(prefix, tree);
        // The substring drops the prefix and the three closing parentheses of DECLARATION_BLOCK,
        // RULE and STYLESHEET; for "a: 1;" the tree "(STYLESHEET (RULE (SIMPLE_SELECTOR way)
        // (DECLARATION_BLOCK (DECLARATION a 1))))" becomes "(DECLARATION a 1)". An empty block
        // prints as a bare DECLARATION_BLOCK, so StartsWith fails and the block must not be empty.
        return tree.Substring(prefix.Length, tree.Length - prefix.Length - ")))".Length);
    }

    [Fact]
    public void RulesHoldTheirSelectorListAndDeclarationBlock() {
        Assert.Equal(
            "(STYLESHEET (RULE (SIMPLE_SELECTOR way (ATTRIBUTE_SELECTOR = highway primary)) (SIMPLE_SELECTOR way (ATTRIBUTE_SELECTOR = highway secondary))"
            + " (DECLARATION_BLOCK (DECLARATION width 2) (DECLARATION color red))) (RULE (SIMPLE_SELECTOR node) DECLARATION_BLOCK))",
            Parse("way[highway=primary], way[highway=secondary] { width: 2; color: red; } node { }"));
    }

    [Fact]
    public void SimpleSelectorPartsParseInRuleOrder() {
        // Inside the brackets addr:street lexes as one OSM_TAG because bracketDepth is above zero;
        // after ']' it is zero again, so ":closed" starts with its own colon. ":!" and "!:" lex to
        // different tokens, yet both trees expect OP_NEGATE.
        Assert.Equal(
            "(STYLESHEET (RULE (SIMPLE_SELECTOR way (CLASS_SELECTOR major) |z12-15 (ATTRIBUTE_SELECTOR OP_EXIST addr:street) (PSEUDO_CLASS_SELECTOR closed)"
            + " (PSEUDO_CLASS_SELECTOR OP_NEGATE tagged) (PSEUDO_CLASS_SELECTOR OP_NEGATE tagged) casing) DECLARATION_BLOCK)"
            + " (RULE (SIMPLE_SELECTOR * (CLASS_SELECTOR OP_NEGATE minor) |z12-) DECLARATION_BLOCK) (RULE (SIMPLE_SELECTOR node |z-15) DECLARATION_BLOCK))",
            Parse("way.major|z12-15[addr:street]:closed!:tagged:!tagged::casing { } *!.minor|z12- { } node|z-15 { }"));
    }

    [Fact]
    public void AttributeTestsBuildOperatorFirstPredicates() {
        // The lexer strips the quotes from quoted keys, so "addr:street" and addr:street both
        // appear bare in the tree.
        string tree = Parse("way[name][\"addr:street\"][!name][!\"x\"][oneway?][\"x\"?][lanes>=2][width=2.5][name!=x][name^=Ma][name$=St]"
            + "[name*=ain][name~=a][highway=\"primary\"][addr:street=High][name=~/^Main/][tag(\"x\")] { }");
        Assert.Equal(
            "(STYLESHEET (RULE (SIMPLE_SELECTOR way (ATTRIBUTE_SELECTOR OP_EXIST name) (ATTRIBUTE_SELECTOR OP_EXIST addr:street)"
            + " (ATTRIBUTE_SELECTOR OP_NOT_EXIST name) (ATTRIBUTE_SELECTOR OP_NOT_EXIST x) (ATTRIBUTE_SELECTOR OP_TRUTHY oneway)"
            + " (ATTRIBUTE_SELECTOR OP_TRUTHY x) (ATTRIBUTE_SELECTOR >= lanes 2) (ATTRIBUTE_SELECTOR = width 2.5) (ATTRIBUTE_SELECTOR != name x)"
            + " (ATTRIBUTE_SELECTOR ^= name Ma) (ATTRIBUTE_SELECTOR $= name St) (ATTRIBUTE_SELECTOR *= name ain) (ATTRIBUTE_SELECTOR ~= name a)"
            + " (ATTRIBUTE_SELECTOR = highway primary) (ATTRIBUTE_SELECTOR = addr:street High) (ATTRIBUTE_SELECTOR =~ name ^Main)"
            + " (ATTRIBUTE_SELECTOR tag x)) DECLARATION_BLOCK))",
            tree);
    }

    [Fact]
    public void CombinatorsLinkTwoSimpleSelectors() {
        Assert.Equal(
            "(STYLESHEET (RULE (DESCENDANT_COMBINATOR (SIMPLE_SELECTOR area) (SIMPLE_SELECTOR node)) DECLARATION_BLOCK)"
            + " (RULE (CHILD_COMBINATOR (SIMPLE_SELECTOR relation (ATTRIBUTE_SELECTOR = type route)) (SIMPLE_SELECTOR way) (ROLE_SELECTOR = forward) (INDEX_SELECTOR < 3)) DECLARATION_BLOCK)"
            + " (RULE (PARENT_COMBINATOR (SIMPLE_SELECTOR node) (SIMPLE_SELECTOR way)) DECLARATION_BLOCK))",
            Parse("area node { } relation[type=route] > [role=forward][index<3] way { } node < way { }"));
    }

    [Fact]
    public void DeclarationValuesGiveTheirValueNodes() {
        // A hex colour becomes three channel values: #ff8000 gives 255 128 0, and the short #f80
        // doubles each digit to ff, 88 and 00, giving 255 136 0. Because inValue is set after a
        // property's colon, addr:housenumber lexes as one OSM_TAG.
        Assert.Equal(
            "(DECLARATION width 2) (DECLARATION opacity 0.5) (DECLARATION offset -1) (DECLARATION dash -2.5) (DECLARATION z-index +1)"
            + " (DECLARATION font-size 12pt) (DECLARATION casing-width 3px) (DECLARATION fill-opacity 50%) (DECLARATION icon-image icons/shop.png)"
            + " (DECLARATION color (VALUE_RGB 255 128 0)) (DECLARATION fill-color (VALUE_RGB 255 136 0)) (DECLARATION casing-color (VALUE_RGB 255 128 0))"
            + " (DECLARATION shadow (VALUE_RGBA 0 0 0 0.5)) (DECLARATION text name) (DECLARATION text-position center) (DECLARATION text addr:housenumber)"
            + " (DECLARATION dashes (VALUE_LIST 5 3)) (DECLARATION font (VALUE_LIST a b)) (DECLARATION empty VALUE_LIST)",
            Declarations("width: 2; opacity: 0.5; offset: -1; dash: -2.5; z-index: +1; font-size: 12pt; casing-width: 3px; fill-opacity: 50%;"
                + " icon-image: url(icons/shop.png); color: #ff8000; fill-color: #f80; casing-color: rgb(255, 128, 0); shadow: rgba(0, 0, 0, 0.5);"
                + " text: \"name\"; text-position: center; text: addr:housenumber; dashes: 5, 3; font: list(\"a\", \"b\"); empty: list();"));
    }

    [Fact]
    public void HexColoursStartCommaListsAndListItems() {
        Assert.Equal("(DECLARATION a (VALUE_LIST (VALUE_RGB 255 136 0) 50%)) (DECLARATION b (VALUE_LIST (VALUE_RGB 255 255 255)))",
            Declarations("a: #f80, 50%; b: list(#fff);"));
    }

    [Fact]
    public void EvalExpressionsKeepPrecedenceAndGroupToTheRight() {
        // Equal precedence groups to the right here: 8 - 4 - 2 expects (OP_MINUS 8 (OP_MINUS 4
        // 2)), and 7 % 4 / 2 expects (% 7 (OP_DIV 4 2)).
        Assert.Equal(
            "(DECLARATION a (EVAL_CALL (+ 1 (* 2 3)))) (DECLARATION b (EVAL_CALL (OP_MINUS 8 (OP_MINUS 4 2))))"
            + " (DECLARATION c (EVAL_CALL (|| (&& (< 1 2) (>= 3 2)) (&& (OP_NOT (= 4 5)) (!= 1 2)))))"
            + " (DECLARATION d (EVAL_CALL (% 7 (OP_DIV 4 2)))) (DECLARATION e (EVAL_CALL (cond (> (tag lanes) 2) 3 1)))"
            + " (DECLARATION f (EVAL_CALL (<= now (x addr:street))))",
            Declarations("a: eval(1 + 2 * 3); b: eval(8 - 4 - 2); c: eval(1 < 2 && 3 >= 2 || !(4 = 5) && 1 != 2);"
                + " d: eval(7 % 4 / 2); e: eval(cond(tag(\"lanes\") > 2, 3, 1)); f: eval(now() <= x(addr:street))"));
    }

    [Fact]
    public void ImportStatementKeepsAddressAndMedia() {
        Assert.Equal("(STYLESHEET (@import base.mapcss screen) (RULE (SIMPLE_SELECTOR way) DECLARATION_BLOCK))",
            Parse("@import url(\"base.mapcss\") screen; way { }"));
    }

    [Fact]
    public void SyntaxErrorsAreReportedAndRecovered() {
        string tree = Parse("way[highway=primary { width: 2; } node { }", out int errors, out string messages);
        Assert.True(errors > 0);
        Assert.StartsWith("line 1:21", messages);
        Assert.Contains("(DECLARATION_BLOCK (DECLARATION width 2))", tree);
        Assert.EndsWith("(RULE (SIMPLE_SELECTOR node) DECLARATION_BLOCK))", tree);

        tree = Parse("way { width: ; } node { }", out errors, out messages);
        Assert.Equal(1, errors);
        Assert.Contains("no viable alternative at input ';'", messages);
        // The missing value becomes an error node whose text starts with '<', and the next rule
        // still parses in full.
        Assert.StartsWith("(STYLESHEET (RULE (SIMPLE_SELECTOR way) (DECLARATION_BLOCK (DECLARATION width <", tree);
        Assert.EndsWith("(RULE (SIMPLE_SELECTOR node) DECLARATION_BLOCK))", tree);

        // Empty input yields a root with no children, which prints as the bare word STYLESHEET.
        Assert.Equal("STYLESHEET", Parse(""));
    }

    [Fact]
    public void RecoveryResumesAtTheNextEntryOrSelectorPart() {
        // An error inside an entry stops at the start of the next one, and an error in a missing
        // type selector at the zoom that follows it, as it does at a class.
        string tree = Parse("@import \"base.mapcss\"; way { width: 2; }", out int errors, out _);
        Assert.Equal(1, errors);
        Assert.EndsWith("(RULE (SIMPLE_SELECTOR way) (DECLARATION_BLOCK (DECLARATION width 2))))", tree);

        // The missing type selector counts as one error, and the zoom range is still kept in the
        // tree.
        tree = Parse("relation > |z12 { }", out errors, out _);
        Assert.Equal(1, errors);
        Assert.EndsWith("|z12)) DECLARATION_BLOCK))", tree);
    }

    [Fact]
    public void LexerHidesCommentsAndReadsContextualTokens() {
        // In "text:a:b" the word text is lexed before inValue is set, so the first colon stands
        // alone; a:b then lexes as an OSM_TAG. In eval(4/2) the token before the slash is not =~,
        // so it is division. The escaped quotes decode to a"b and it's.
        Assert.Equal(
            "(STYLESHEET (RULE (SIMPLE_SELECTOR way (ATTRIBUTE_SELECTOR = name:en a\"b) (PSEUDO_CLASS_SELECTOR closed)) "
            + "(DECLARATION_BLOCK (DECLARATION text a:b) (DECLARATION z (EVAL_CALL (OP_DIV 4 2))) (DECLARATION s it's))))",
            Parse("/* c */ way[name:en=\"a\\\"b\"]:closed // line\n{ text:a:b; z: eval(4/2); s: 'it\\'s' }"));
    }

    [Fact]
    public void LexerReportsAndSkipsBadCharacters() {
        // The lexer reports the backtick, counts it and skips it, so the parser sees "a: 1 ;" and
        // the declaration survives with a total of one error.
        string tree = Parse("way { a: 1 ` ; } node { }", out int errors, out string messages);
        Assert.Contains("line 1:12 no viable alternative at character", messages);
        Assert.Equal(1, errors);
        Assert.Equal("(STYLESHEET (RULE (SIMPLE_SELECTOR way) (DECLARATION_BLOCK (DECLARATION a 1))) (RULE (SIMPLE_SELECTOR node) DECLARATION_BLOCK))", tree);
    }

    [Fact]
    public void ExamplePrintsTheTreeAndFailsOnSyntaxErrors() {
        // Main reads its input from a path, so each case is written to a temporary file that the
        // finally block deletes.
        string file = Path.GetTempFileName();
        TextWriter stdout = Console.Out;
        TextWriter stderr = Console.Error;
        StringWriter captured = new StringWriter();
        try {
            File.WriteAllText(file, "way[highway=primary]:closed { width: 2; color: red; }");
            Console.SetOut(captured);
            Assert.Equal(0, Program.Main(new[] { file }));
            File.WriteAllText(file, "way { width: ; }");
            // Error output is only silenced from here on, after the valid run has finished.
            Console.SetError(TextWriter.Null);
            Assert.Equal(1, Program.Main(new[] { file }));
            // A '$' not followed by '=' fails the lexer's Match, so this exit code shows that
            // lexer errors count as well as parser errors.
            File.WriteAllText(file, "way { color: $red; }");
            Assert.Equal(1, Program.Main(new[] { file }));
        } finally {
            Console.SetOut(stdout);
            Console.SetError(stderr);
            File.Delete(file);
        }
        // captured holds the output of all three runs, so only the start of the text, the first
        // run's tree, is checked.
        Assert.StartsWith("(STYLESHEET (RULE (SIMPLE_SELECTOR way (ATTRIBUTE_SELECTOR = highway primary) (PSEUDO_CLASS_SELECTOR closed))"
            + " (DECLARATION_BLOCK (DECLARATION width 2) (DECLARATION color red))))", captured.ToString());
    }
}
