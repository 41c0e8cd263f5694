namespace JetBrains.Annotations
{
    /// <summary>
    /// Specify the injected language
    /// </summary>
    internal enum InjectedLanguage
    {
      /// <summary>Specify CSS</summary>
      CSS,
      /// <summary>Specify HTML</summary>
      HTML,
      /// <summary>Specify JAVASCRIPT</summary>
      JAVASCRIPT,
      /// <summary>Specify JSON</summary>
      JSON,
      /// <summary>Specify XML</summary>
      XML,
    }
}
