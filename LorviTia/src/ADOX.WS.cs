// Namespaces that the files name only in using lines; no type from them is used.
namespace LorviTia.ADOX { }
namespace LorviTia.WS { }
