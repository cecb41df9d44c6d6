/* Stand-in for Windows' user32.dll under Mono: HideCaret only, handed on to Mono's own Windows Forms,
   which draws the caret here. Built into each output folder as libuser32.so by Directory.Build.targets. */
#include <mono/jit/jit.h>
#include <mono/metadata/debug-helpers.h>

static MonoMethod *caretVisible;

int HideCaret(void *hWnd)
{
    if (!caretVisible)
    {
        MonoImage *image = mono_image_loaded("System.Windows.Forms");
        MonoClass *xplatUI = mono_class_from_name(image, "System.Windows.Forms", "XplatUI");
        caretVisible = mono_class_get_method_from_name(xplatUI, "CaretVisible", 2);
    }
    MonoBoolean visible = 0;
    void *args[] = { &hWnd, &visible };
    mono_runtime_invoke(caretVisible, NULL, args, NULL);
    return 1;
}
