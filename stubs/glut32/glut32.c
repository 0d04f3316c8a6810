/*
 * Stand-in for Windows' glut32.dll: the two bitmap-font calls the program imports from "glut32",
 * handed to freeglut (libglut.so.3.12). Built by the program's build into its output folder as
 * libglut32.so, where Mono finds it.
 */
#include <dlfcn.h>
#include <stddef.h>

static void *glut;

/* Windows GLUT names its fonts by number; freeglut on Linux by the address of a data symbol. */
static const char *font_symbols[] = {
	"glutStrokeRoman", "glutStrokeMonoRoman", "glutBitmap9By15", "glutBitmap8By13",
	"glutBitmapTimesRoman10", "glutBitmapTimesRoman24", "glutBitmapHelvetica10",
	"glutBitmapHelvetica12", "glutBitmapHelvetica18"
};

/* freeglut ends the process when a font call comes before glutInit, so it is called first. */
static void *font(int id)
{
	if (!glut) {
		int argc = 1;
		char *argv[] = { "glut32", NULL };
		glut = dlopen("libglut.so.3.12", RTLD_NOW | RTLD_GLOBAL);
		if (!glut)
			glut = dlopen("libglut.so.3", RTLD_NOW | RTLD_GLOBAL);
		if (!glut)
			return NULL;
		((void (*)(int *, char **)) dlsym(glut, "glutInit"))(&argc, argv);
	}
	if (id < 0 || id >= (int) (sizeof font_symbols / sizeof *font_symbols))
		return NULL;
	return dlsym(glut, font_symbols[id]);
}

void glutBitmapCharacter(int id, int character)
{
	void *f = font(id);
	if (f)
		((void (*)(void *, int)) dlsym(glut, "glutBitmapCharacter"))(f, character);
}

int glutBitmapWidth(int id, int character)
{
	void *f = font(id);
	return f ? ((int (*)(void *, int)) dlsym(glut, "glutBitmapWidth"))(f, character) : 0;
}
