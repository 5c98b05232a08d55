/* A fix of the platform for the visible PDF signature test (FileSignerTests.Visible.cs loads it with RTLD_GLOBAL before
   System.Drawing is first used): libgdiplus 6.1 (Debian 12, pango backend) gives a PrivateFontCollection's fontconfig
   set to its pango font map when the collection is made, before any file is added, and pango 1.50 reads the set only
   then, so text in a private font (041 GPdfVisualSign.AdjustTextLines) is measured with no font at all. This tells the
   font map, after each file added to its set, that the set changed. */
#define _GNU_SOURCE
#include <dlfcn.h>

static void *last_config, *last_map;

void pango_fc_font_map_set_config(void *map, void *config)
{
	void (*set)(void *, void *) = dlsym(dlopen("libpangoft2-1.0.so.0", RTLD_LAZY), "pango_fc_font_map_set_config");
	last_config = config;
	last_map = map;
	set(map, config);
}

int FcConfigAppFontAddFile(void *config, const unsigned char *file)
{
	int (*add)(void *, const unsigned char *) = dlsym(dlopen("libfontconfig.so.1", RTLD_LAZY), "FcConfigAppFontAddFile");
	int added = add(config, file);
	if (added && config == last_config)
		((void (*)(void *))dlsym(dlopen("libpangoft2-1.0.so.0", RTLD_LAZY), "pango_fc_font_map_config_changed"))(last_map);
	return added;
}
