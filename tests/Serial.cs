using Xunit;

/// <summary>Tests that set Module.InitDecTo0 or capture Console.Out run one at a time.</summary>
[CollectionDefinition("Serial", DisableParallelization = true)]
public class SerialCollection { }
