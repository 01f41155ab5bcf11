// Stand-in for the generated Resource class of Xamarin.Auth: the resource ids that the app's
// Resource.UpdateIdValues sets at launch. Not the library's own ids.
namespace Xamarin.Auth
{
    public partial class Resource
    {
        public partial class Animation
        {
            public static int slide_in_right, slide_out_left;
        }
        public partial class Attribute
        {
            public static int font, fontProviderAuthority, fontProviderCerts, fontProviderFetchStrategy, fontProviderFetchTimeout, fontProviderPackage, fontProviderQuery, fontStyle, fontWeight;
        }
        public partial class Boolean
        {
            public static int abc_action_bar_embed_tabs;
        }
        public partial class Color
        {
            public static int notification_action_color_filter, notification_icon_bg_color, notification_material_background_media_default_color, primary_text_default_material_dark, ripple_material_light, secondary_text_default_material_dark, secondary_text_default_material_light;
        }
        public partial class Dimension
        {
            public static int compat_button_inset_horizontal_material, compat_button_inset_vertical_material, compat_button_padding_horizontal_material, compat_button_padding_vertical_material, compat_control_corner_material, notification_action_icon_size, notification_action_text_size, notification_big_circle_margin, notification_content_margin_start, notification_large_icon_height, notification_large_icon_width, notification_main_column_padding_top, notification_media_narrow_margin, notification_right_icon_size, notification_right_side_padding_top, notification_small_icon_background_padding, notification_small_icon_size_as_large, notification_subtext_size, notification_top_pad, notification_top_pad_large_text;
        }
        public partial class Drawable
        {
            public static int ic_arrow_back, notification_action_background, notification_bg, notification_bg_low, notification_bg_low_normal, notification_bg_low_pressed, notification_bg_normal, notification_bg_normal_pressed, notification_icon_background, notification_template_icon_bg, notification_template_icon_low_bg, notification_tile_bg, notify_panel_notification_icon_bg;
        }
        public partial class Id
        {
            public static int action0, action_container, action_divider, action_image, action_text, actions, @async, blocking, cancel_action, chronometer, end_padder, forever, icon, icon_group, info, italic, line1, line3, media_actions, normal, notification_background, notification_main_column, notification_main_column_container, right_icon, right_side, status_bar_latest_event_content, text, text2, time, title, webview;
        }
        public partial class Integer
        {
            public static int cancel_button_image_alpha, status_bar_notification_info_maxnum;
        }
        public partial class Layout
        {
            public static int activity_webview, notification_action, notification_action_tombstone, notification_media_action, notification_media_cancel_action, notification_template_big_media, notification_template_big_media_custom, notification_template_big_media_narrow, notification_template_big_media_narrow_custom, notification_template_custom_big, notification_template_icon_group, notification_template_lines_media, notification_template_media, notification_template_media_custom, notification_template_part_chronometer, notification_template_part_time;
        }
        public partial class String
        {
            public static int status_bar_notification_info_overflow, title_activity_webview;
        }
        public partial class Style
        {
            public static int TextAppearance_Compat_Notification, TextAppearance_Compat_Notification_Info, TextAppearance_Compat_Notification_Info_Media, TextAppearance_Compat_Notification_Line2, TextAppearance_Compat_Notification_Line2_Media, TextAppearance_Compat_Notification_Media, TextAppearance_Compat_Notification_Time, TextAppearance_Compat_Notification_Time_Media, TextAppearance_Compat_Notification_Title, TextAppearance_Compat_Notification_Title_Media, Widget_Compat_NotificationActionContainer, Widget_Compat_NotificationActionText;
        }
        public partial class Styleable
        {
            public static int FontFamily_fontProviderAuthority, FontFamily_fontProviderCerts, FontFamily_fontProviderFetchStrategy, FontFamily_fontProviderFetchTimeout, FontFamily_fontProviderPackage, FontFamily_fontProviderQuery, FontFamilyFont_font, FontFamilyFont_fontStyle, FontFamilyFont_fontWeight;
            /// <summary>
            /// These arrays have no initializer, so they are null until something assigns them,
            /// while the library's generated class fills each one in its declaration.
            /// </summary>
            public static int[] FontFamily, FontFamilyFont;
        }
    }
}
