#:project ../src/SimplifiedChinesePatch
// The preloader's part: patch each target DLL, then finish.
using Mono.Cecil;
using SimplifiedChinesePatch;

foreach (string dll in SimplifiedChinese.TargetDLLs)
    SimplifiedChinese.Patch(AssemblyDefinition.ReadAssembly(dll));
// Finish runs once, only after every target DLL is patched.
SimplifiedChinese.Finish();
