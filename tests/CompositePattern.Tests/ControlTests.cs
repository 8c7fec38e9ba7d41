/*
 * Tests a composite control tree by capturing what it prints to the console and comparing the
 * lines. Capture replaces Console.Out with a StringWriter, runs the action, restores the old
 * writer even if the action throws, and returns the printed lines. Control builds any control type
 * with the same fixed sizes, so Line can give its expected text.
 */
using System;
using System.IO;
using CompositePattern;
using Xunit;

// All tests redirect the global console, so they stay in this one class and run one after another.
public class ControlTests
{
    static string[] Capture(Action action)
    {
        var output = Console.Out;
        var writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(output);
        }
        // RemoveEmptyEntries drops the empty piece after the final newline, so only printed lines
        // are compared.
        return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    static string Line(string name) => "控件名:" + name + " 控件宽度:1 控件高度:2 控件允许输入:3";

    static T Control<T>(string name) where T : ControlComponent, new() =>
        new T { ControlName = name, Width = 1, Height = 2, AllowInputNum = 3 };

    [Fact]
    public void ProgramPrintsLayoutAndItsThreeLeaves()
    {
        var input = Console.In;
        // Gives the entry point one empty input line, so a console read returns instead of
        // waiting.
        Console.SetIn(new StringReader(Environment.NewLine));
        try
        {
            var lines = Capture(() => typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            Assert.Equal(new[]
            {
                "控件名:Layout 控件宽度:300 控件高度:300 控件允许输入:0",
                "___控件名:___TextBox 控件宽度:180 控件高度:30 控件允许输入:50",
                "___控件名:___RichTextBox 控件宽度:220 控件高度:35 控件允许输入:1000",
                "___控件名:___RadioButton 控件宽度:300 控件高度:25 控件允许输入:1",
            }, lines);
        }
        finally
        {
            Console.SetIn(input);
        }
    }

    [Fact]
    public void CompositePrintsItselfThenChildrenDepthFirst()
    {
        var root = Control<ControlComposite>("root");
        var inner = Control<ControlComposite>("inner");
        root.AddNode(Control<ControlLeaf>("a"));
        root.AddNode(inner);
        inner.AddNode(Control<ControlLeaf>("b"));
        root.AddNode(Control<ControlLeaf>("c"));

        // A nested composite prints unprefixed, its own leaves follow it, and "c" comes only after
        // the whole inner subtree.
        Assert.Equal(new[] { Line("root"), "___" + Line("a"), Line("inner"), "___" + Line("b"), "___" + Line("c") },
            Capture(root.ShowNodeInfo));
    }

    [Fact]
    public void RemoveNodeTakesOneMatchAndIgnoresAbsentNodes()
    {
        var root = Control<ControlComposite>("root");
        var gone = Control<ControlLeaf>("gone");
        var twice = Control<ControlLeaf>("twice");
        root.AddNode(gone);
        root.AddNode(twice);
        // The same leaf added twice occupies two child slots.
        root.AddNode(twice);

        root.RemoveNode(gone);
        // One call removes a single occurrence, so one "twice" stays.
        root.RemoveNode(twice);
        // Removing a node that was never added changes nothing and does not throw.
        root.RemoveNode(Control<ControlLeaf>("absent"));

        Assert.Equal(new[] { Line("root"), "___" + Line("twice") }, Capture(root.ShowNodeInfo));
    }

    [Fact]
    public void LeafRefusesChildrenWithoutThrowing()
    {
        var leaf = Control<ControlLeaf>("leaf");

        var lines = Capture(() =>
        {
            leaf.AddNode(Control<ControlLeaf>("child"));
            // Null arguments still only print the refusal message.
            leaf.RemoveNode(null);
            leaf.AddNode(null);
            leaf.ShowNodeInfo();
        });

        Assert.Equal(new[] { "叶类无法添加子节点。", "叶类无法移出子节点。", "叶类无法添加子节点。", "___" + Line("leaf") }, lines);
    }
}
