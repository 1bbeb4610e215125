/*
 * Stand-in for user32.dll on Linux under Mono: MoveWindow, the one function that PetaForm calls.
 * Mono finds this library as libuser32.so for "user32.dll". Like the Windows call, it moves and
 * resizes the window at once: it sets the bounds of the form that owns the handle through Mono's
 * own Windows Forms, so that the form's Bounds already hold the new size when it returns.
 */
#include <stdint.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>

int MoveWindow(intptr_t hWnd, int X, int Y, int nWidth, int nHeight, int bRepaint) {
	MonoAssemblyName *name = mono_assembly_name_new("System.Windows.Forms");
	MonoClass *control = mono_class_from_name(mono_assembly_get_image(mono_assembly_loaded(name)), "System.Windows.Forms", "Control");
	mono_assembly_name_free(name);
	void *handle[] = { &hWnd };
	MonoObject *form = mono_runtime_invoke(mono_class_get_method_from_name(control, "FromHandle", 1), NULL, handle, NULL);
	void *bounds[] = { &X, &Y, &nWidth, &nHeight };
	mono_runtime_invoke(mono_class_get_method_from_name(control, "SetBounds", 4), form, bounds, NULL);
	return 1;
}
