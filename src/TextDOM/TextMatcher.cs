/*
 * Matches a text against the grammar held in a TextSchema and turns the match into a tree of
 * TextNode objects, by recursive descent without backtracking. Parse starts the start rule at
 * position 0. MatchRule, MatchAlternatives, MatchSequence, MatchItem and MatchOnce then call each
 * other down through alternatives, sequences and items, each moving a position passed by ref and
 * adding nodes to a list its caller owns. Leaf failures go through Expect, which keeps only those
 * at the farthest position reached; on failure, Parse turns them into a single error. Parse does
 * not reset that failure state.
 */
using Gartalia.DOMUtils;

namespace Gartalia.TextDOM
{
    /// <summary>
    /// Matches a document's text against a schema, from its start rule, and builds the tree.
    /// Remembers the farthest position where an item failed, to report why a text does not match.
    /// </summary>
    internal class TextMatcher
    {
        private readonly TextSchema schema;

        private readonly string text;

        /// <summary>
        /// Names of the items that failed at the farthest position, each once, in the order they
        /// failed.
        /// </summary>
        private readonly List<string> expected = new();

        /// <summary>
        /// Farthest text position where an item failed; -1 until the first failure.
        /// </summary>
        private int farthest = -1;

        /// <summary>
        /// Rule being matched when the farthest failure was first noted; the error node is built on
        /// it.
        /// </summary>
        private TextSchemaObject farthestRule;

        /// <summary>
        /// Innermost rule being matched; MatchRule sets it and restores the outer one, so Expect
        /// can give each failure the rule it happened in.
        /// </summary>
        private TextSchemaObject currentRule;

        public TextMatcher(TextSchema schema, string text)
        {
            this.schema = schema;
            this.text = text;
        }

        /// <summary>The root node when the start rule matches the whole text, else null with the error added to the list.</summary>
        public TextNode Parse(TextErrorList errors)
        {
            var nodes = new List<TextNode>();
            int pos = 0;
            currentRule = schema.Start;

            // Terminal starts as false, so white space and comments are skipped between the tokens
            // of the start rule.
            if (MatchRule(schema.Start, ref pos, nodes, false))
            {
                pos = Skip(pos);
                if (pos == text.Length)
                {
                    // The root spans the whole text, white space and comments around the match too.
                    var children = nodes.Count == 1 && nodes[0].SchemaObject == schema.Start ? nodes[0].ChildNodes : nodes;
                    return new TextNode(schema.Start, schema.Start.Name, text, 0, text.Length, children, true);
                }
                // Text left after the match is a failure at its first unskipped character, and it
                // competes with deeper failures by position like any other.
                Expect(pos, "end of text");
            }

            int line = 1;
            int lineStart = 0;
            for (int i = 0; i < farthest; i++)
            {
                if (text[i] == '\n')
                {
                    line++;
                    lineStart = i + 1;
                }
            }

            var node = new TextNode(farthestRule, farthestRule.Name, text, farthest, 0, new List<TextNode>(), false);
            // Lists every item expected at that position, joined with "or", for example: expected
            // ";" or ")".
            string message = "Line " + line + ", column " + (farthest - lineStart + 1) + ": expected " + string.Join(" or ", expected);
            errors.Add(new TextEventArgs(new TextException(node, message), SeverityType.Error));
            return null;
        }

        /// <summary>Notes an item that failed at the position.</summary>
        private void Expect(int pos, string what)
        {
            // A failure farther on takes over the position and rule and clears the items noted so
            // far.
            if (pos > farthest)
            {
                farthest = pos;
                farthestRule = currentRule;
                expected.Clear();
            }
            // At the same position a new item is added once; failures behind the farthest position
            // change nothing.
            if (pos == farthest && !expected.Contains(what))
            {
                expected.Add(what);
            }
        }

        /// <summary>Skips comments, and white space with IGNOREWS, until neither is next.</summary>
        private int Skip(int pos)
        {
            // Repeats until a pass moves nothing, so a comment, a line break and another comment
            // in a row are all passed over.
            int before;
            do
            {
                before = pos;
                if (schema.IgnoreWhiteSpace)
                {
                    while (pos < text.Length && (text[pos] == ' ' || text[pos] == '\t' || text[pos] == '\r' || text[pos] == '\n'))
                    {
                        pos++;
                    }
                }

                // A comment runs to the end of its line but leaves the line break itself, which
                // only the white space step can consume. An empty token is passed over because At
                // would match it at every position.
                foreach (var token in schema.CommentTokens)
                {
                    if (token.Length > 0 && At(pos, token))
                    {
                        while (pos < text.Length && text[pos] != '\r' && text[pos] != '\n')
                        {
                            pos++;
                        }
                    }
                }
            }
            while (pos != before);
            return pos;
        }

        /// <summary>True when the text holds the string at the position.</summary>
        private bool At(int pos, string value)
        {
            // The bounds test comes first so CompareOrdinal never reads past the text; the
            // comparison is by character code, so case matters.
            return pos + value.Length <= text.Length && string.CompareOrdinal(text, pos, value, 0, value.Length) == 0;
        }

        private bool MatchRule(TextSchemaObject rule, ref int pos, List<TextNode> nodes, bool terminal)
        {
            // MatchOnce has skipped to the first token already, so the node starts there.
            bool inTerminal = terminal || rule.RuleFlags.HasFlag(TextRuleFlags.TT_TERMINAL);
            int start = pos;
            var children = new List<TextNode>();
            // The caller's rule is restored after the alternatives, so failures after this rule
            // returns belong to the outer rule again.
            var outer = currentRule;
            currentRule = rule;
            bool matched = MatchAlternatives(rule.Alternatives, ref pos, children, inTerminal);
            currentRule = outer;

            if (!matched)
            {
                // TT_ALLOWEMPTY turns a failure into an empty match at the start position. The
                // failures noted on the way stay in the expected list.
                if (!rule.RuleFlags.HasFlag(TextRuleFlags.TT_ALLOWEMPTY))
                {
                    return false;
                }
                pos = start;
                children.Clear();
            }

            // A TT_PRIVATE rule makes no node of its own; its children go straight into the
            // parent's list.
            if (rule.RuleFlags.HasFlag(TextRuleFlags.TT_PRIVATE))
            {
                nodes.AddRange(children);
            }
            else
            {
                // Inside a terminal rule the node keeps only its span and gets no children.
                nodes.Add(new TextNode(rule, rule.Name, text, start, pos - start, inTerminal ? new List<TextNode>() : children, true));
            }
            return true;
        }

        private bool MatchAlternatives(List<List<TextSchemaObject>> alternatives, ref int pos, List<TextNode> nodes, bool terminal)
        {
            // Every alternative starts from the same position with its own node list, so a failed
            // alternative leaves nothing behind.
            int bestPos = -1;
            List<TextNode> best = null;

            foreach (var sequence in alternatives)
            {
                int p = pos;
                var found = new List<TextNode>();
                // With GREEDY every alternative is tried and the one ending farthest wins, the
                // first on a tie; otherwise the first that matches wins. For "a" | "ab" on "ab",
                // the default ends at 1 and GREEDY ends at 2.
                if (MatchSequence(sequence, ref p, found, terminal) && p > bestPos)
                {
                    bestPos = p;
                    best = found;
                    if (!schema.Greedy)
                    {
                        break;
                    }
                }
            }

            if (best == null)
            {
                return false;
            }
            pos = bestPos;
            nodes.AddRange(best);
            return true;
        }

        /// <summary>
        /// Stops at the first item that fails. The position and nodes left then are partial, but
        /// MatchAlternatives passes a copy of the position and a fresh list, so it drops them.
        /// </summary>
        private bool MatchSequence(List<TextSchemaObject> sequence, ref int pos, List<TextNode> nodes, bool terminal)
        {
            foreach (var item in sequence)
            {
                if (!MatchItem(item, ref pos, nodes, terminal))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Matches an item as often as its flags allow; a repetition never gives a round back.</summary>
        private bool MatchItem(TextSchemaObject item, ref int pos, List<TextNode> nodes, bool terminal)
        {
            // ZEROPLUS and ONEPLUS repeat. An item is required unless it is OPTIONAL or ZEROPLUS,
            // so ONEPLUS is required and repeated, and OPTIONAL alone allows one optional round.
            bool repeat = (item.ItemFlags & (TextItemFlags.TI_ZEROPLUS | TextItemFlags.TI_ONEPLUS)) != 0;
            bool required = (item.ItemFlags & (TextItemFlags.TI_OPTIONAL | TextItemFlags.TI_ZEROPLUS)) == 0;
            int rounds = 0;

            while (true)
            {
                int p = pos;
                int count = nodes.Count;
                // Once a repetition may end, a round that consumes nothing ends it; this keeps
                // items that can match empty from looping forever. The one required round of
                // ONEPLUS may still be empty.
                if (!MatchOnce(item, ref p, nodes, terminal) || (p == pos && repeat && (rounds > 0 || !required)))
                {
                    // A failed round, or one that matched nothing, leaves no trace.
                    nodes.RemoveRange(count, nodes.Count - count);
                    // Only earlier rounds count: for 'x'+ on "xxy", two rounds pass, the third
                    // fails at 'y' and is noted, and the item ends after the second x. Rounds are
                    // never given back, so ("a")*, "a" cannot match.
                    return rounds > 0 || !required;
                }

                pos = p;
                rounds++;
                // A non-repeating item stops after one round, even an empty one.
                if (!repeat)
                {
                    return true;
                }
            }
        }

        private bool MatchOnce(TextSchemaObject item, ref int pos, List<TextNode> nodes, bool terminal)
        {
            // White space and comments are skipped before each item, except inside a TT_TERMINAL
            // rule, where every character counts.
            if (!terminal)
            {
                pos = Skip(pos);
            }

            switch (item.Type)
            {
                case TextItemTypes.TI_TYPE_RULE:
                    return MatchRule(item.Rule, ref pos, nodes, terminal);

                case TextItemTypes.TI_TYPE_GROUP:
                    return MatchAlternatives(item.Alternatives, ref pos, nodes, terminal);

                case TextItemTypes.TI_TYPE_STRING:
                    if (!At(pos, item.Text))
                    {
                        Expect(pos, item.Name);
                        return false;
                    }
                    AddLeaf(item, item.Name, ref pos, item.Text.Length, nodes, terminal);
                    return true;

                default:
                    // Matches one character whose code lies between Text[0] and Last, both ends
                    // included; a single character has the same value at both ends.
                    if (pos >= text.Length || text[pos] < item.Text[0] || text[pos] > item.Last)
                    {
                        Expect(pos, item.Name);
                        return false;
                    }
                    // The leaf is named after the character actually found, quoted, not after the
                    // range.
                    AddLeaf(item, TextSchemaReader.Quote(text[pos].ToString(), '\''), ref pos, 1, nodes, terminal);
                    return true;
            }
        }

        private void AddLeaf(TextSchemaObject item, string description, ref int pos, int length, List<TextNode> nodes, bool terminal)
        {
            // Inside a terminal rule no leaves are made, but the position still moves past the
            // match.
            if (!terminal)
            {
                nodes.Add(new TextNode(item, description, text, pos, length, new List<TextNode>(), true));
            }
            pos += length;
        }
    }
}
